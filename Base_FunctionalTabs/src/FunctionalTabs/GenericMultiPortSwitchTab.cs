/*
 * Holds the settings of a multi-port switch in a user control with 32 fixed port slots. Each slot
 * has a physical-address box, a register-address box, a link-status-bit box, an on-sense checkbox
 * and a group box that is shown or hidden for that port. When the NumericUpDown count changes, its
 * handler compares the new count with mB4Clk_NumOfPort and calls SetGroupPortIdVisibility to reset
 * and show or hide the affected slots. Every box event goes to one shared helper per field kind,
 * which keeps entries in 0–99 and fills in a default when a box is left empty. Outside code loads
 * the control through SetNumOfPortsFromPIB and SetGroupPortIdVisibility and reads it back through
 * GetNumOfPorts and GetGroupPortId.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using System.Globalization;

namespace FunctionalTabs
{
	/// <summary>
	/// Summary description for GenericMultiPortSwitchTab.
	/// </summary>
	public partial class GenericMultiPortSwitchTab : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Port count that the control last acted on. nudNumOfPorts_ValueChanged subtracts it from
        /// the new NumericUpDown value to choose which port groups to show or hide, then stores the
        /// new value here. The constructor sets it to 1, and SetNumOfPortsFromPIB writes it before
        /// the NumericUpDown so that the change measures as zero. The field is public, so a write
        /// from outside also shifts the next difference. For example, with this field at 8 and the
        /// box moving to 5, the difference is -3, and ports 32 down to 6 are hidden.
        /// </summary>
        public int mB4Clk_NumOfPort;		// B4
		#region "GroupBox Controls"
		/// <summary>
		/// Declared for the layout only; no method in this class reads or changes it, so only the
		/// grpPortN boxes react to the port count.
		/// </summary>
		private System.Windows.Forms.GroupBox grpMultiportSwitchInfo;
		/// <summary>
		/// The labels from lblNumOfPorts to lblLnkStaOnSense are likewise only declared. No method
		/// here sets their text or visibility, so editing them touches none of the logic below.
		/// </summary>
		private System.Windows.Forms.Label lblNumOfPorts;
		private System.Windows.Forms.Label lblPortNo;
		private System.Windows.Forms.Label lblPhyAddress;
		private System.Windows.Forms.Label lblRegAddress;
		private System.Windows.Forms.Label lblLinkStaBitNo;
		private System.Windows.Forms.Label lblLnkStaOnSense;
        /// <summary>
        /// Per-port text boxes, named by field kind and by port number 1 to 32, and declared out of
        /// numeric order, so search by the full name to find one port's box. The shared helpers
        /// keep each box's text as a decimal in 0–99. GetGroupPortId reads the text with
        /// Convert.ToInt16, so a box that is empty or not numeric at read time makes that call
        /// throw.
        /// </summary>
        private System.Windows.Forms.TextBox txtPhyAddrPort1;
        private System.Windows.Forms.TextBox txtRegAddrPort1;
        private System.Windows.Forms.TextBox txtLnkStaBitPort1;
        private System.Windows.Forms.TextBox txtRegAddrPort2;
        private System.Windows.Forms.TextBox txtPhyAddrPort2;
        private System.Windows.Forms.TextBox txtLnkStaBitPort2;
        private System.Windows.Forms.TextBox txtRegAddrPort4;
        private System.Windows.Forms.TextBox txtPhyAddrPort4;
        private System.Windows.Forms.TextBox txtLnkStaBitPort4;
        private System.Windows.Forms.TextBox txtRegAddrPort3;
        private System.Windows.Forms.TextBox txtPhyAddrPort3;
        private System.Windows.Forms.TextBox txtLnkStaBitPort3;
        private System.Windows.Forms.TextBox txtRegAddrPort7;
        private System.Windows.Forms.TextBox txtPhyAddrPort7;
        private System.Windows.Forms.TextBox txtLnkStaBitPort7;
        private System.Windows.Forms.TextBox txtRegAddrPort5;
        private System.Windows.Forms.TextBox txtPhyAddrPort5;
        private System.Windows.Forms.TextBox txtLnkStaBitPort5;
        private System.Windows.Forms.TextBox txtRegAddrPort6;
        private System.Windows.Forms.TextBox txtPhyAddrPort6;
        private System.Windows.Forms.TextBox txtLnkStaBitPort6;
        private System.Windows.Forms.TextBox txtRegAddrPort8;
        private System.Windows.Forms.TextBox txtPhyAddrPort8;
        private System.Windows.Forms.TextBox txtLnkStaBitPort8;
        /// <summary>
        /// One group box per port, 1 to 32. SetGroupPortIdVisibility is the only method here that
        /// sets grpPortN.Visible, and it does so for port N.
        /// </summary>
        private System.Windows.Forms.GroupBox grpPort7;
        private System.Windows.Forms.GroupBox grpPort5;
        private System.Windows.Forms.GroupBox grpPort6;
        private System.Windows.Forms.GroupBox grpPort8;
        private System.Windows.Forms.GroupBox grpPort4;
        private System.Windows.Forms.GroupBox grpPort3;
        private System.Windows.Forms.GroupBox grpPort2;
        private System.Windows.Forms.GroupBox grpPort1;
        private System.Windows.Forms.TextBox txtRegAddrPort11;
        private System.Windows.Forms.TextBox txtPhyAddrPort11;
        private System.Windows.Forms.TextBox txtLnkStaBitPort11;
        private System.Windows.Forms.TextBox txtRegAddrPort12;
        private System.Windows.Forms.TextBox txtPhyAddrPort12;
        private System.Windows.Forms.TextBox txtLnkStaBitPort12;
        private System.Windows.Forms.TextBox txtRegAddrPort10;
        private System.Windows.Forms.TextBox txtPhyAddrPort10;
        private System.Windows.Forms.TextBox txtLnkStaBitPort10;
        private System.Windows.Forms.TextBox txtRegAddrPort9;
        private System.Windows.Forms.TextBox txtPhyAddrPort9;
        private System.Windows.Forms.TextBox txtLnkStaBitPort9;
        private System.Windows.Forms.GroupBox grpPort11;
        private System.Windows.Forms.GroupBox grpPort12;
        private System.Windows.Forms.GroupBox grpPort10;
        private System.Windows.Forms.GroupBox grpPort9;
        /// <summary>
        /// Sets how many ports are shown. Its Value is a decimal: nudNumOfPorts_ValueChanged casts
        /// it to int and GetNumOfPorts casts it to short. This class sets no Minimum or Maximum, so
        /// the range comes from elsewhere. SetNumOfPortsFromPIB assigns Value directly, and
        /// NumericUpDown throws ArgumentOutOfRangeException for a value outside that range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudNumOfPorts;
        private System.Windows.Forms.GroupBox grpPort16;
        private System.Windows.Forms.GroupBox grpPort15;
        private System.Windows.Forms.GroupBox grpPort14;
        private System.Windows.Forms.GroupBox grpPort23;
        private System.Windows.Forms.GroupBox grpPort24;
        private System.Windows.Forms.GroupBox grpPort13;
        private System.Windows.Forms.GroupBox grpPort19;
        private System.Windows.Forms.GroupBox grpPort22;
        private System.Windows.Forms.GroupBox grpPort21;
        private System.Windows.Forms.GroupBox grpPort17;
        private System.Windows.Forms.GroupBox grpPort18;
        private System.Windows.Forms.GroupBox grpPort28;
        private System.Windows.Forms.GroupBox grpPort20;
        private System.Windows.Forms.GroupBox grpPort27;
        private System.Windows.Forms.GroupBox grpPort26;
        private System.Windows.Forms.GroupBox grpPort25;
        private System.Windows.Forms.GroupBox grpPort31;
        private System.Windows.Forms.GroupBox grpPort29;
        private System.Windows.Forms.GroupBox grpPort32;
        private System.Windows.Forms.GroupBox grpPort30;
        /// <summary>
        /// Boxes for ports 13 to 32 have the same three kinds as ports 1 to 12, but are declared
        /// grouped by kind instead of by port.
        /// </summary>
        private System.Windows.Forms.TextBox txtPhyAddrPort16;
        private System.Windows.Forms.TextBox txtPhyAddrPort15;
        private System.Windows.Forms.TextBox txtPhyAddrPort14;
        private System.Windows.Forms.TextBox txtPhyAddrPort23;
        private System.Windows.Forms.TextBox txtPhyAddrPort24;
        private System.Windows.Forms.TextBox txtPhyAddrPort19;
        private System.Windows.Forms.TextBox txtPhyAddrPort22;
        private System.Windows.Forms.TextBox txtPhyAddrPort21;
        private System.Windows.Forms.TextBox txtPhyAddrPort17;
        private System.Windows.Forms.TextBox txtPhyAddrPort20;
        private System.Windows.Forms.TextBox txtPhyAddrPort18;
        private System.Windows.Forms.TextBox txtPhyAddrPort28;
        private System.Windows.Forms.TextBox txtPhyAddrPort27;
        private System.Windows.Forms.TextBox txtPhyAddrPort26;
        private System.Windows.Forms.TextBox txtPhyAddrPort25;
        private System.Windows.Forms.TextBox txtPhyAddrPort31;
        private System.Windows.Forms.TextBox txtPhyAddrPort29;
        private System.Windows.Forms.TextBox txtPhyAddrPort32;
        private System.Windows.Forms.TextBox txtPhyAddrPort30;
        private System.Windows.Forms.TextBox txtRegAddrPort28;
        private System.Windows.Forms.TextBox txtLnkStaBitPort28;
        private System.Windows.Forms.TextBox txtRegAddrPort27;
        private System.Windows.Forms.TextBox txtLnkStaBitPort27;
        private System.Windows.Forms.TextBox txtRegAddrPort26;
        private System.Windows.Forms.TextBox txtLnkStaBitPort26;
        private System.Windows.Forms.TextBox txtRegAddrPort25;
        private System.Windows.Forms.TextBox txtLnkStaBitPort25;
        private System.Windows.Forms.TextBox txtRegAddrPort31;
        private System.Windows.Forms.TextBox txtLnkStaBitPort31;
        private System.Windows.Forms.TextBox txtRegAddrPort29;
        private System.Windows.Forms.TextBox txtLnkStaBitPort29;
        private System.Windows.Forms.TextBox txtRegAddrPort32;
        private System.Windows.Forms.TextBox txtLnkStaBitPort32;
        private System.Windows.Forms.TextBox txtRegAddrPort30;
        private System.Windows.Forms.TextBox txtLnkStaBitPort30;
        private System.Windows.Forms.TextBox txtRegAddrPort16;
        private System.Windows.Forms.TextBox txtRegAddrPort15;
        private System.Windows.Forms.TextBox txtRegAddrPort14;
        private System.Windows.Forms.TextBox txtRegAddrPort23;
        private System.Windows.Forms.TextBox txtRegAddrPort24;
        private System.Windows.Forms.TextBox txtRegAddrPort19;
        private System.Windows.Forms.TextBox txtRegAddrPort22;
        private System.Windows.Forms.TextBox txtRegAddrPort21;
        private System.Windows.Forms.TextBox txtRegAddrPort17;
        private System.Windows.Forms.TextBox txtRegAddrPort20;
        private System.Windows.Forms.TextBox txtRegAddrPort18;
        private System.Windows.Forms.TextBox txtRegAddrPort13;
        private System.Windows.Forms.TextBox txtPhyAddrPort13;
        private System.Windows.Forms.TextBox txtLnkStaBitPort13;
		/// <summary>
		/// One checkbox per port, 1 to 32. GetGroupPortId reports Checked as 1 and unchecked as 0.
		/// The count handler, through SetGroupPortIdVisibility, checks it for each port it shows
		/// and clears it for each port it hides.
		/// </summary>
		private System.Windows.Forms.CheckBox chkLnkStaOnSensePort13;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort1;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort2;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort3;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort4;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort5;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort6;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort7;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort8;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort9;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort10;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort11;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort12;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort14;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort15;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort16;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort17;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort18;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort19;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort20;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort21;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort22;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort23;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort24;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort25;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort26;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort27;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort28;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort29;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort30;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort31;
        private System.Windows.Forms.CheckBox chkLnkStaOnSensePort32;
        private System.Windows.Forms.TextBox txtLnkStaBitPort16;
        private System.Windows.Forms.TextBox txtLnkStaBitPort15;
        private System.Windows.Forms.TextBox txtLnkStaBitPort14;
        private System.Windows.Forms.TextBox txtLnkStaBitPort23;
        private System.Windows.Forms.TextBox txtLnkStaBitPort24;
        private System.Windows.Forms.TextBox txtLnkStaBitPort19;
        private System.Windows.Forms.TextBox txtLnkStaBitPort22;
        private System.Windows.Forms.TextBox txtLnkStaBitPort21;
        private System.Windows.Forms.TextBox txtLnkStaBitPort17;
        private System.Windows.Forms.TextBox txtLnkStaBitPort20;
        private System.Windows.Forms.TextBox txtLnkStaBitPort18;

		#endregion
		/// <summary>
		/// Container for components; no code in this class assigns it, which is why Dispose tests
		/// it for null before disposing it.
		/// </summary>
		private System.ComponentModel.Container components = null;

	#region "GroupBox Port1-32's event handling"

        // Device Port1
        private void txtPhyAddrPort1_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            // Each per-box handler in this region picks one fixed text box and passes it to the
            // shared helper for that field kind, so changes in behaviour belong in the helpers and
            // not in these 192 one-line handlers. The sender argument is ignored: the handler
            // names its own box, so attaching it to another box's event would still act on this
            // handler's box.
            txtPhyAddrPort_TextChanged(txtPhyAddrPort1);
        }
        
        private void txtPhyAddrPort1_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            // Leaving the box runs the 0–99 rule again. If the text is then empty, the helper
            // writes the physical-address default "0", so GetGroupPortId reads a port left blank
            // as 0 instead of failing to parse it.
            txtPhyAddrPort_LostFocus(txtPhyAddrPort1);    
        }
		
		// Device Port2
		private void txtPhyAddrPort2_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            // Ports 2 to 32 repeat the port 1 pair, each passing its own numbered box. The box
            // passed, not the handler's name, decides which port is edited.
            txtPhyAddrPort_TextChanged(txtPhyAddrPort2);
		}
        
		private void txtPhyAddrPort2_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort2);
		}
		
		// Device Port3
		private void txtPhyAddrPort3_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort3);
		}
        
		private void txtPhyAddrPort3_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort3);
		}

		// Device Port4
		private void txtPhyAddrPort4_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort4);
		}
        
		private void txtPhyAddrPort4_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort4);
		}

		// Device Port5
		private void txtPhyAddrPort5_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort5);
		}
        
		private void txtPhyAddrPort5_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort5);
		}

		// Device Port6
		private void txtPhyAddrPort6_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort6);
		}
        
		private void txtPhyAddrPort6_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort6);
		}

		// Device Port7
		private void txtPhyAddrPort7_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort7);
		}
        
		private void txtPhyAddrPort7_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort7);
		}

		// Device Port8
		private void txtPhyAddrPort8_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort8);
		}
        
		private void txtPhyAddrPort8_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort8);
		}

		// Device Port9
		private void txtPhyAddrPort9_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort9);
		}
        
		private void txtPhyAddrPort9_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort9);
		}

		// Device Port10
		private void txtPhyAddrPort10_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort10);
		}
        
		private void txtPhyAddrPort10_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort10);
		}

		// Device Port11
		private void txtPhyAddrPort11_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort11);
		}
        
		private void txtPhyAddrPort11_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort11);
		}

		// Device Port12
		private void txtPhyAddrPort12_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort12);
		}
        
		private void txtPhyAddrPort12_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort12);
		}

		// Device Port13
		private void txtPhyAddrPort13_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort13);
		}
        
		private void txtPhyAddrPort13_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort13);
		}

		// Device Port14
		private void txtPhyAddrPort14_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort14);
		}
        
		private void txtPhyAddrPort14_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort14);
		}

		// Device Port15
		private void txtPhyAddrPort15_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort15);
		}
        
		private void txtPhyAddrPort15_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort15);
		}

		// Device Port16
		private void txtPhyAddrPort16_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort16);
		}
        
		private void txtPhyAddrPort16_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort16);
		}

		// Device Port17
		private void txtPhyAddrPort17_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort17);
		}
        
		private void txtPhyAddrPort17_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort17);
		}

		// Device Port18
		private void txtPhyAddrPort18_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort18);
		}
        
		private void txtPhyAddrPort18_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort18);
		}

		// Device Port19
		private void txtPhyAddrPort19_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort19);
		}
        
		private void txtPhyAddrPort19_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort19);
		}

		// Device Port20
		private void txtPhyAddrPort20_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort20);
		}
        
		private void txtPhyAddrPort20_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort20);
		}

		// Device Port21
		private void txtPhyAddrPort21_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort21);
		}
        
		private void txtPhyAddrPort21_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort21);
		}

		// Device Port22
		private void txtPhyAddrPort22_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort22);
		}
        
		private void txtPhyAddrPort22_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort22);
		}

		// Device Port23
		private void txtPhyAddrPort23_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort23);
		}
        
		private void txtPhyAddrPort23_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort23);
		}

		// Device Port24
		private void txtPhyAddrPort24_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort24);
		}
        
		private void txtPhyAddrPort24_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort24);
		}

		// Device Port25
		private void txtPhyAddrPort25_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort25);
		}
        
		private void txtPhyAddrPort25_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort25);
		}

		// Device Port26
		private void txtPhyAddrPort26_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort26);
		}
        
		private void txtPhyAddrPort26_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort26);
		}

		// Device Port27
		private void txtPhyAddrPort27_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort27);
		}
        
		private void txtPhyAddrPort27_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort27);
		}

		// Device Port28
		private void txtPhyAddrPort28_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort28);
		}
        
		private void txtPhyAddrPort28_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort28);
		}

		// Device Port29
		private void txtPhyAddrPort29_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort29);
		}
        
		private void txtPhyAddrPort29_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort29);
		}

		// Device Port30
		private void txtPhyAddrPort30_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort30);
		}
        
		private void txtPhyAddrPort30_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort30);
		}

		// Device Port31
		private void txtPhyAddrPort31_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort31);
		}
        
		private void txtPhyAddrPort31_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort31);
		}

		// Device Port32
		private void txtPhyAddrPort32_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_TextChanged(txtPhyAddrPort32);
		}
        
		private void txtPhyAddrPort32_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtPhyAddrPort_LostFocus(txtPhyAddrPort32);
		}

        // Event Handlers for Device Port1-32's RegAddress
        private void txtRegAddrPort1_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            // Register-address handlers follow the same pattern and reach
            // txtRegAddrPort_TextChanged, whose 0–99 cap and clearing on bad text match the
            // physical-address helper.
            txtRegAddrPort_TextChanged(txtRegAddrPort1);
        }
        
        private void txtRegAddrPort1_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            // On leaving, an empty register-address box becomes "0", the same default as the
            // physical address, so GetGroupPortId can parse it.
            txtRegAddrPort_LostFocus(txtRegAddrPort1);    
        }
		
		// Device Port2
		private void txtRegAddrPort2_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort2);
		}
        
		private void txtRegAddrPort2_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort2);
		}
		
		// Device Port3
		private void txtRegAddrPort3_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort3);
		}
        
		private void txtRegAddrPort3_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort3);
		}

		// Device Port4
		private void txtRegAddrPort4_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort4);
		}
        
		private void txtRegAddrPort4_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort4);
		}

		// Device Port5
		private void txtRegAddrPort5_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort5);
		}
        
		private void txtRegAddrPort5_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort5);
		}

		// Device Port6
		private void txtRegAddrPort6_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort6);
		}
        
		private void txtRegAddrPort6_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort6);
		}

		// Device Port7
		private void txtRegAddrPort7_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort7);
		}
        
		private void txtRegAddrPort7_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort7);
		}

		// Device Port8
		private void txtRegAddrPort8_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort8);
		}
        
		private void txtRegAddrPort8_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort8);
		}

		// Device Port9
		private void txtRegAddrPort9_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort9);
		}
        
		private void txtRegAddrPort9_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort9);
		}

		// Device Port10
		private void txtRegAddrPort10_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort10);
		}
        
		private void txtRegAddrPort10_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort10);
		}

		// Device Port11
		private void txtRegAddrPort11_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort11);
		}
        
		private void txtRegAddrPort11_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort11);
		}

		// Device Port12
		private void txtRegAddrPort12_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort12);
		}
        
		private void txtRegAddrPort12_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort12);
		}

		// Device Port13
		private void txtRegAddrPort13_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort13);
		}
        
		private void txtRegAddrPort13_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort13);
		}

		// Device Port14
		private void txtRegAddrPort14_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort14);
		}
        
		private void txtRegAddrPort14_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort14);
		}

		// Device Port15
		private void txtRegAddrPort15_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort15);
		}
        
		private void txtRegAddrPort15_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort15);
		}

		// Device Port16
		private void txtRegAddrPort16_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort16);
		}
        
		private void txtRegAddrPort16_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort16);
		}

		// Device Port17
		private void txtRegAddrPort17_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort17);
		}
        
		private void txtRegAddrPort17_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort17);
		}

		// Device Port18
		private void txtRegAddrPort18_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort18);
		}
        
		private void txtRegAddrPort18_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort18);
		}

		// Device Port19
		private void txtRegAddrPort19_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort19);
		}
        
		private void txtRegAddrPort19_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort19);
		}

		// Device Port20
		private void txtRegAddrPort20_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort20);
		}
        
		private void txtRegAddrPort20_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort20);
		}

		// Device Port21
		private void txtRegAddrPort21_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort21);
		}
        
		private void txtRegAddrPort21_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort21);
		}

		// Device Port22
		private void txtRegAddrPort22_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort22);
		}
        
		private void txtRegAddrPort22_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort22);
		}

		// Device Port23
		private void txtRegAddrPort23_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort23);
		}
        
		private void txtRegAddrPort23_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort23);
		}

		// Device Port24
		private void txtRegAddrPort24_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort24);
		}
        
		private void txtRegAddrPort24_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort24);
		}

		// Device Port25
		private void txtRegAddrPort25_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort25);
		}
        
		private void txtRegAddrPort25_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort25);
		}

		// Device Port26
		private void txtRegAddrPort26_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort26);
		}
        
		private void txtRegAddrPort26_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort26);
		}

		// Device Port27
		private void txtRegAddrPort27_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort27);
		}
        
		private void txtRegAddrPort27_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort27);
		}

		// Device Port28
		private void txtRegAddrPort28_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort28);
		}
        
		private void txtRegAddrPort28_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort28);
		}

		// Device Port29
		private void txtRegAddrPort29_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort29);
		}
        
		private void txtRegAddrPort29_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort29);
		}

		// Device Port30
		private void txtRegAddrPort30_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort30);
		}
        
		private void txtRegAddrPort30_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort30);
		}

		// Device Port31
		private void txtRegAddrPort31_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort31);
		}
        
		private void txtRegAddrPort31_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort31);
		}

		// Device Port32
		private void txtRegAddrPort32_TextChanged(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_TextChanged(txtRegAddrPort32);
		}
        
		private void txtRegAddrPort32_LostFocus(object pSender, System.EventArgs pEventArgs)
		{
            txtRegAddrPort_LostFocus(txtRegAddrPort32);
		}
        
        // Device Port1
        private void txtLnkStaBitPort1_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            // Link-status-bit handlers reach txtLnkStaBitPort_TextChanged, which caps values the
            // same way as the address helpers; only the default used on leaving differs.
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort1);
        }

        private void txtLnkStaBitPort1_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            // On leaving, an empty link-status-bit box becomes "2", not "0". This matches the 2
            // that the count handler writes when it resets a port.
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort1);
        }

        // Device Port2
        private void txtLnkStaBitPort2_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort2);
        }
        
        private void txtLnkStaBitPort2_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort2);
        }
		
        // Device Port3
        private void txtLnkStaBitPort3_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort3);
        }
        private void txtLnkStaBitPort3_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort3);
        }
        
        // Device Port4
        private void txtLnkStaBitPort4_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort4);
        }
        private void txtLnkStaBitPort4_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort4);
        }
        
        // Device Port5
        private void txtLnkStaBitPort5_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort5);
        }
        private void txtLnkStaBitPort5_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort5);
        }
        
        // Device Port6
        private void txtLnkStaBitPort6_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort6);
        }
        private void txtLnkStaBitPort6_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort6);
        }
        
        // Device Port7
        private void txtLnkStaBitPort7_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort7);
        }
        private void txtLnkStaBitPort7_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort7);
        }
        
        // Device Port8
        private void txtLnkStaBitPort8_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort8);
        }
        private void txtLnkStaBitPort8_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort8);
        }
        
        // Device Port9
        private void txtLnkStaBitPort9_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort9);
        }
        private void txtLnkStaBitPort9_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort9);
        }
        
        // Device Port10
        private void txtLnkStaBitPort10_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort10);
        }
        private void txtLnkStaBitPort10_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort10);
        }
        
        // Device Port11
        private void txtLnkStaBitPort11_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort11);
        }
        private void txtLnkStaBitPort11_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort11);
        }
        
        // Device Port12
        private void txtLnkStaBitPort12_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort12);
        }
        private void txtLnkStaBitPort12_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort12);
        }
        
        // Device Port13
        private void txtLnkStaBitPort13_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort13);
        }
        private void txtLnkStaBitPort13_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort13);
        }
        
        // Device Port14
        private void txtLnkStaBitPort14_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort14);
        }
        private void txtLnkStaBitPort14_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort14);
        }
        
        // Device Port15
        private void txtLnkStaBitPort15_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort15);
        }
        private void txtLnkStaBitPort15_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort15);
        }
        
        // Device Port16
        private void txtLnkStaBitPort16_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort16);
        }
        private void txtLnkStaBitPort16_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort16);
        }
        
        // Device Port17
        private void txtLnkStaBitPort17_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort17);
        }
        private void txtLnkStaBitPort17_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort17);
        }
        
        // Device Port18
        private void txtLnkStaBitPort18_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort18);
        }
        private void txtLnkStaBitPort18_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort18);
        }
        
        // Device Port19
        private void txtLnkStaBitPort19_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort19);
        }
        private void txtLnkStaBitPort19_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort19);
        }
        
        // Device Port20
        private void txtLnkStaBitPort20_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort20);
        }
        private void txtLnkStaBitPort20_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort20);
        }
        
        // Device Port21
        private void txtLnkStaBitPort21_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort21);
        }
        private void txtLnkStaBitPort21_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort21);
        }
        
        // Device Port22
        private void txtLnkStaBitPort22_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort22);
        }
        private void txtLnkStaBitPort22_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort22);
        }
        
        // Device Port23
        private void txtLnkStaBitPort23_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort23);
        }
        private void txtLnkStaBitPort23_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort23);
        }
        
        // Device Port24
        private void txtLnkStaBitPort24_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort24);
        }
        private void txtLnkStaBitPort24_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort24);
        }
        
        // Device Port25
        private void txtLnkStaBitPort25_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort25);
        }
        private void txtLnkStaBitPort25_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort25);
        }
        
        // Device Port26
        private void txtLnkStaBitPort26_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort26);
        }
        private void txtLnkStaBitPort26_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort26);
        }
        
        // Device Port27
        private void txtLnkStaBitPort27_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort27);
        }
        private void txtLnkStaBitPort27_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort27);
        }
        
        // Device Port28
        private void txtLnkStaBitPort28_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort28);
        }
        private void txtLnkStaBitPort28_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort28);
        }
        
        // Device Port29
        private void txtLnkStaBitPort29_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort29);
        }
        private void txtLnkStaBitPort29_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort29);
        }
        
        // Device Port30
        private void txtLnkStaBitPort30_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort30);
        }
        private void txtLnkStaBitPort30_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort30);
        }
        
        // Device Port31
        private void txtLnkStaBitPort31_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort31);
        }
        private void txtLnkStaBitPort31_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort31);
        }
        
        // Device Port32
        private void txtLnkStaBitPort32_TextChanged(object pSender, System.EventArgs pEventArgs)
        {
            // Port 32 is the highest slot. SetGroupPortIdVisibility and GetGroupPortId also stop
            // at 32, and the large-drop loop in nudNumOfPorts_ValueChanged starts from it.
            txtLnkStaBitPort_TextChanged(txtLnkStaBitPort32);
        }
        private void txtLnkStaBitPort32_LostFocus(object pSender, System.EventArgs pEventArgs)
        {
            txtLnkStaBitPort_LostFocus(txtLnkStaBitPort32);
        }
        
        /// <summary>
        /// Runs when the port count changes and acts on the difference from mB4Clk_NumOfPort, not
        /// on the new value alone. A step of one touches a single port, a larger rise touches only
        /// the ports added, and a larger drop touches every slot above the new count. Each port it
        /// touches is reset to physical 0, register 0 and link-status bit 2; its checkbox is
        /// checked when the port is shown and cleared when it is hidden.
        /// </summary>
        private void nudNumOfPorts_ValueChanged(object sender, System.EventArgs e)
        {
            int lNumOfPort;
            int i;
            // Signed change from the stored count: positive for a rise and negative for a drop.
            // Its size chooses between the single-step arms and the loops.
            int lDiffOfPorts;
            
            // Get port number from NumericUpDown, and convert to INT
            // The cast drops any fractional part of the decimal value.
            lNumOfPort = (int)nudNumOfPorts.Value;

            // Calc no. of Multiport mode's port
            lDiffOfPorts = lNumOfPort - mB4Clk_NumOfPort;
            // Worked cases with the stored count at 4: a new count of 5 gives 1, 3 gives -1, 6
            // gives 2 and 1 gives -3, and each of these lands in a different arm below.
            switch(lDiffOfPorts)
            {
                // No change, as when SetNumOfPortsFromPIB has already stored the same count.
                // Nothing is reset, so values typed into the visible ports stay.
                case 0: break;

                        // Ok, up or down by one or even by 2
                        // Unchecked all the port not needed now
                case 1: 
                    // Check for given port no.      
                    SetGroupPortIdVisibility(lNumOfPort, true, 0, 0, 2, true);

                        // A rise of one shows only the new top port: going from 4 to 5 resets port
                        // 5 to physical 0, register 0, bit 2 with on-sense checked, and shows it.
                        break;
                // A drop of one hides the port numbered by the old count, not the new one: going
                // from 4 to 3 hides and resets port 4 and leaves ports 1–3 untouched.
                case -1: 

                    // Passing false for the checkbox clears on-sense for the hidden port. If a
                    // later rise of one shows the port again, it comes back checked and with
                    // default values, not its old ones.
                    SetGroupPortIdVisibility(mB4Clk_NumOfPort, false, 0, 0, 2, false);

                        // In both single-step arms, ports below the old count keep their values
                        // and their visibility.
                        break;
                // Any change of two or more in either direction. Ports above the new count are
                // reset as well as hidden, so anything typed into them is lost.
                default: 
                        // Going up, only the new ports above the old count are reset and shown.
                        // For example, 4 to 6 shows ports 5 and 6.
                        if(lDiffOfPorts>1)
                        {
                            // Goes up, ie 4 to 6 or 5 to 8
                            // Check for given port no.      
                            for(i = mB4Clk_NumOfPort + 1; i <= lNumOfPort; i++)
                                SetGroupPortIdVisibility(i, true, 0, 0, 2, true);

                        }
                        else if(lDiffOfPorts<-1)
                        {
                            // Goes down, ie 8 to 6 or 5 to 4
                            // Unchecked all the port not needed now
                            i = 32;
                            // A large drop walks from the top slot, 32, down to one above the new
                            // count, not down from the old count. Every higher slot is hidden and
                            // reset even if it was already hidden: going from 8 to 6 visits ports
                            // 32 through 7, which is 26 ports.
                            while(i > lNumOfPort)
                            {
                                // Each call writes text into three boxes, so any TextChanged
                                // handling attached to those boxes runs for every visited port,
                                // including ports that were already hidden.
                                SetGroupPortIdVisibility(i, false, 0, 0, 2, false);
                                i--;
                            }
                        }
                        break;
            }
            
            // Stored after every arm, zero included, so the next change is measured from this
            // count. Without it, the next step would be compared with an old count and could take
            // the wrong arm.
            mB4Clk_NumOfPort = lNumOfPort;
        }

	#endregion

	#region " Private Methods: Port txt handler"
		/// <summary>
		/// Shared physical-address check. It parses the text as an unsigned decimal with
		/// NumberStyles.Integer, which accepts surrounding white space and a leading plus sign,
		/// caps anything above 99 at 99 and writes the normalised number back. For example, "150"
		/// becomes "99", " 007" becomes "7" and "+5" becomes "5". Text that does not parse clears
		/// the box: "", "abc", "-1" (out of range for uint) or a number above uint's maximum.
		/// </summary>
		void txtPhyAddrPort_TextChanged(System.Windows.Forms.TextBox ptxtPhyAddrPort) 
		{
			// Only a starting value: a successful Parse overwrites it, and the catch block never
			// reads it.
			uint lPhyAddr = 0;	
			// Writing Text from this helper changes the box's text again, so when the helper runs
			// from TextChanged and the text differs, as with "150" becoming "99", the event is
			// raised once more. On that second pass "99" parses, is within range and is written
			// back unchanged.
			try
			{	
				// Here taking the given text value in the text box through PhyAddrPort1 handler 
				lPhyAddr = UInt32.Parse(ptxtPhyAddrPort.Text, System.Globalization.NumberStyles.Integer);
				
				//checking whether lPhyAddr lies between 0-99
				if(lPhyAddr > 99)
					lPhyAddr = 99;
				
				// again sending value back to PhyAddrPort1
                ptxtPhyAddrPort.Text = lPhyAddr.ToString();
			}
			catch(Exception)
			{
                // An empty box stays empty while it is typed in; leaving it fills in the default.
                ptxtPhyAddrPort.Text = System.String.Empty;
			}

		}    
		
		/// <summary>
		/// Register-address version of the same check: same parse style, same 0–99 cap and the same
		/// clearing on bad text. For example, "250" becomes "99" and "x" becomes empty.
		/// </summary>
		void txtRegAddrPort_TextChanged(System.Windows.Forms.TextBox ptxtRegAddrPort) 
		{	
			// Overwritten by a successful parse and not used after a failed one.
			uint lRegAddr = 0;
			try
			{
				// here taking the given text value in the text box through txtRegAddrPort1 handler
				lRegAddr = UInt32.Parse(ptxtRegAddrPort.Text, System.Globalization.NumberStyles.Integer);
				
				// checking whether lRegAddr lies between 0-99
				if( lRegAddr > 99)
					lRegAddr = 99; 
				
				// again sending value back to txtRegAddrPort1
				ptxtRegAddrPort.Text = lRegAddr.ToString();
			}
			catch (Exception)
			{
				// Empty text stays empty until the box is left.
				ptxtRegAddrPort.Text = System.String.Empty;
			}
		}

		/// <summary>
		/// Link-status-bit version: same parsing and 0–99 cap, so 120 becomes 99 and "0012" becomes
		/// "12". On bad text it clears the box like the address helpers do. The default of 2 is
		/// applied only by txtLnkStaBitPort_LostFocus and SetGroupPortIdVisibility.
		/// </summary>
		void txtLnkStaBitPort_TextChanged(System.Windows.Forms.TextBox ptxtLnkStaBitPort) 
		{	
			// Link status bit interms of bytes is 2
			uint lLnkStaBit = 2;
			// The starting 2 above never reaches the box when parsing fails, because the catch
			// writes empty text; on success Parse replaces it.
			try
			{
				// here taking the given text value in the text box through txtLnkStaBitPort1 handler
				lLnkStaBit = UInt32.Parse(ptxtLnkStaBitPort.Text, System.Globalization.NumberStyles.Integer);
				
				// checking whether lLnkStaBit lies between 0-99
				if( lLnkStaBit > 99)
					lLnkStaBit = 99;
				
				// again sending value back to txtLnkStaBitPort1
				ptxtLnkStaBitPort.Text = lLnkStaBit.ToString();	

			}
			catch(Exception)
			{
				// An empty box here takes its default when it is left.
				ptxtLnkStaBitPort.Text = System.String.Empty;
			}
		}

		/// <summary>
		/// On leaving a port box, applies the same 0–99 rule as its TextChanged handler, and a box
		/// left empty takes the port's default, so that GetGroupPortId can read it.
		/// </summary>
		void txtPhyAddrPort_LostFocus(System.Windows.Forms.TextBox ptxtPhyAddrPort)
		{
			// Reusing the TextChanged helper means leaving the box applies the same cap and
			// clearing. The empty check must come after that call, because the helper can itself
			// empty the box: "abc" is cleared there and then becomes "0" here.
			txtPhyAddrPort_TextChanged(ptxtPhyAddrPort);
			if (0 == ptxtPhyAddrPort.Text.Length)
				ptxtPhyAddrPort.Text = "0";
		}

		/// <summary>
		/// Register-address version of the same leave rule: bad or empty text is cleared by the
		/// shared helper and then replaced with "0". For example, "-3" ends as "0" and "300" as
		/// "99".
		/// </summary>
		void txtRegAddrPort_LostFocus(System.Windows.Forms.TextBox ptxtRegAddrPort)
		{
			txtRegAddrPort_TextChanged(ptxtRegAddrPort);
			if (0 == ptxtRegAddrPort.Text.Length)
				ptxtRegAddrPort.Text = "0";
		}

		/// <summary>
		/// Link-status-bit version with the default "2": leaving the box empty or holding "abc"
		/// gives "2", while "0" stays "0" because it parses.
		/// </summary>
		void txtLnkStaBitPort_LostFocus(System.Windows.Forms.TextBox ptxtLnkStaBitPort)
		{
			txtLnkStaBitPort_TextChanged(ptxtLnkStaBitPort);
			if (0 == ptxtLnkStaBitPort.Text.Length)
				ptxtLnkStaBitPort.Text = "2";
		}

	#endregion

		#region " Public method"
		/// <summary>
		/// Starts the control with the stored port count at 1, then creates its child controls.
		/// </summary>
		public GenericMultiPortSwitchTab()
		{
            // Set before InitializeComponent, so if ValueChanged is raised while the NumericUpDown
            // is set up, the handler measures from 1 and not from the field's default of 0. For
            // example, an initial value of 4 gives a difference of 3 and shows ports 2–4.
            mB4Clk_NumOfPort = 1;

			InitializeComponent();	
		}

        /// <summary>
        /// Loads a port count from outside code. The stored count is written first, so the
        /// ValueChanged handler that the Value assignment can raise sees a difference of zero and
        /// shows or hides nothing. The caller must set each port's values and visibility through
        /// SetGroupPortIdVisibility. For example, with the control at 1 and a call with 4, the box
        /// shows 4 but ports 2–4 keep their previous state until the caller sets them.
        /// </summary>
        public void SetNumOfPortsFromPIB( int aNumOfPorts )
        {
            mB4Clk_NumOfPort = aNumOfPorts;

            // Whether or not this assignment raises ValueChanged, the handler leaves every port
            // group as it is, because the difference is zero.
            nudNumOfPorts.Value = aNumOfPorts;
        }

        /// <summary>
        /// Returns the shown count as a short by casting the NumericUpDown's decimal Value, so a
        /// value of 4 gives 4.
        /// </summary>
        public short GetNumOfPorts()
        {
            return( (short)nudNumOfPorts.Value );
        }

		/// <summary>
		/// Writes one port's values and visibility: the three numbers go into its boxes as decimal
		/// text, the flag into its checkbox and aVisibility into its group box. The count handler
		/// passes 0, 0 and 2 with true to show a port and with false to hide it; outside callers
		/// can pass their own values. The numbers are written as given. Any 0–99 cap comes from the
		/// boxes' TextChanged handling, if it is attached.
		/// </summary>
		public void SetGroupPortIdVisibility( int aPortID, bool aVisibility, int aPhyAddr, int aRegAddr, int aLinkStaBit, bool aLinkStaOnSense)
		{
			// A port number from 1 to 32 selects its own slot; any other number falls through to
			// the default arm at the end.
			switch(aPortID)
			{
				// Each arm fills the boxes before it sets Visible, so a port is already reset when
				// it appears.
				case 1 :
						// textbox 1
						txtPhyAddrPort1.Text = aPhyAddr.ToString();
						// The value comes from int.ToString(), so a negative argument such as -1
						// reaches the box as "-1". The box's own parse handling, if attached,
						// would then clear it.
						txtRegAddrPort1.Text = aRegAddr.ToString();
						txtLnkStaBitPort1.Text = aLinkStaBit.ToString();
						// Checked is set even when the port is being hidden, so GetGroupPortId on
						// a hidden port returns whatever was last written here.
						chkLnkStaOnSensePort1.Checked = aLinkStaOnSense;
						grpPort1.Visible = aVisibility;
						break;
				case 2 :
						// textbox 2
						txtPhyAddrPort2.Text = aPhyAddr.ToString();
						txtRegAddrPort2.Text = aRegAddr.ToString();
						txtLnkStaBitPort2.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort2.Checked = aLinkStaOnSense;
						grpPort2.Visible = aVisibility;
						break;
				case 3 :
						// textbox 3
						txtPhyAddrPort3.Text = aPhyAddr.ToString();
						txtRegAddrPort3.Text = aRegAddr.ToString();
						txtLnkStaBitPort3.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort3.Checked = aLinkStaOnSense;
						grpPort3.Visible = aVisibility;
						break;
				case 4 :
						// textbox 4
						txtPhyAddrPort4.Text = aPhyAddr.ToString();
						txtRegAddrPort4.Text = aRegAddr.ToString();
						txtLnkStaBitPort4.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort4.Checked = aLinkStaOnSense;
						grpPort4.Visible = aVisibility;
						break;
				case 5 :
						// textbox 5
						txtPhyAddrPort5.Text = aPhyAddr.ToString();
						txtRegAddrPort5.Text = aRegAddr.ToString();
						txtLnkStaBitPort5.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort5.Checked = aLinkStaOnSense;
						grpPort5.Visible = aVisibility;
						break;
				case 6 :
						// textbox 6
						txtPhyAddrPort6.Text = aPhyAddr.ToString();
						txtRegAddrPort6.Text = aRegAddr.ToString();
						txtLnkStaBitPort6.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort6.Checked = aLinkStaOnSense;
						grpPort6.Visible = aVisibility;
						break;
				case 7 :
						// textbox 7
						txtPhyAddrPort7.Text = aPhyAddr.ToString();
						txtRegAddrPort7.Text = aRegAddr.ToString();
						txtLnkStaBitPort7.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort7.Checked = aLinkStaOnSense;
						grpPort7.Visible = aVisibility;
						break;
				case 8 :
						// textbox 8
						txtPhyAddrPort8.Text = aPhyAddr.ToString();
						txtRegAddrPort8.Text = aRegAddr.ToString();
						txtLnkStaBitPort8.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort8.Checked = aLinkStaOnSense;
						grpPort8.Visible = aVisibility;
						break;
				case 9 :
						// textbox 9
						txtPhyAddrPort9.Text = aPhyAddr.ToString();
						txtRegAddrPort9.Text = aRegAddr.ToString();
						txtLnkStaBitPort9.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort9.Checked = aLinkStaOnSense;
						grpPort9.Visible = aVisibility;
						break;
				case 10 :
						// textbox 10
						txtPhyAddrPort10.Text = aPhyAddr.ToString();
						txtRegAddrPort10.Text = aRegAddr.ToString();
						txtLnkStaBitPort10.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort10.Checked = aLinkStaOnSense;
						grpPort10.Visible = aVisibility;
						break;
				case 11 :
						// textbox 11
						txtPhyAddrPort11.Text = aPhyAddr.ToString();
						txtRegAddrPort11.Text = aRegAddr.ToString();
						txtLnkStaBitPort11.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort11.Checked = aLinkStaOnSense;
						grpPort11.Visible = aVisibility;
						break;
				case 12 :
						// textbox 12
						txtPhyAddrPort12.Text = aPhyAddr.ToString();
						txtRegAddrPort12.Text = aRegAddr.ToString();
						txtLnkStaBitPort12.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort12.Checked = aLinkStaOnSense;
						grpPort12.Visible = aVisibility;
						break;
				case 13 :
						// textbox 13
						txtPhyAddrPort13.Text = aPhyAddr.ToString();
						txtRegAddrPort13.Text = aRegAddr.ToString();
						txtLnkStaBitPort13.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort13.Checked = aLinkStaOnSense;
						grpPort13.Visible = aVisibility;
						break;
				case 14 :
						// textbox 14
						txtPhyAddrPort14.Text = aPhyAddr.ToString();
						txtRegAddrPort14.Text = aRegAddr.ToString();
						txtLnkStaBitPort14.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort14.Checked = aLinkStaOnSense;
						grpPort14.Visible = aVisibility;
						break;
				case 15 :
						// textbox 15
						txtPhyAddrPort15.Text = aPhyAddr.ToString();
						txtRegAddrPort15.Text = aRegAddr.ToString();
						txtLnkStaBitPort15.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort15.Checked = aLinkStaOnSense;
						grpPort15.Visible = aVisibility;
						break;
				case 16 :
						// textbox 16
						txtPhyAddrPort16.Text = aPhyAddr.ToString();
						txtRegAddrPort16.Text = aRegAddr.ToString();
						txtLnkStaBitPort16.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort16.Checked = aLinkStaOnSense;
						grpPort16.Visible = aVisibility;
						break;
				case 17 :
						// textbox 17
						txtPhyAddrPort17.Text = aPhyAddr.ToString();
						txtRegAddrPort17.Text = aRegAddr.ToString();
						txtLnkStaBitPort17.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort17.Checked = aLinkStaOnSense;
						grpPort17.Visible = aVisibility;
						break;
				case 18 :
						// textbox 18
						txtPhyAddrPort18.Text = aPhyAddr.ToString();
						txtRegAddrPort18.Text = aRegAddr.ToString();
						txtLnkStaBitPort18.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort18.Checked = aLinkStaOnSense;
						grpPort18.Visible = aVisibility;
						break;
				case 19 :
						// textbox 19
						txtPhyAddrPort19.Text = aPhyAddr.ToString();
						txtRegAddrPort19.Text = aRegAddr.ToString();
						txtLnkStaBitPort19.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort19.Checked = aLinkStaOnSense;
						grpPort19.Visible = aVisibility;
						break;
				case 20 :
						// textbox 20
						txtPhyAddrPort20.Text = aPhyAddr.ToString();
						txtRegAddrPort20.Text = aRegAddr.ToString();
						txtLnkStaBitPort20.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort20.Checked = aLinkStaOnSense;
						grpPort20.Visible = aVisibility;
						break;
				case 21 :
						// textbox 21
						txtPhyAddrPort21.Text = aPhyAddr.ToString();
						txtRegAddrPort21.Text = aRegAddr.ToString();
						txtLnkStaBitPort21.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort21.Checked = aLinkStaOnSense;
						grpPort21.Visible = aVisibility;
						break;
				case 22 :
						// textbox 22
						txtPhyAddrPort22.Text = aPhyAddr.ToString();
						txtRegAddrPort22.Text = aRegAddr.ToString();
						txtLnkStaBitPort22.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort22.Checked = aLinkStaOnSense;
						grpPort22.Visible = aVisibility;
						break;
				case 23 :
						// textbox 23
						txtPhyAddrPort23.Text = aPhyAddr.ToString();
						txtRegAddrPort23.Text = aRegAddr.ToString();
						txtLnkStaBitPort23.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort23.Checked = aLinkStaOnSense;
						grpPort23.Visible = aVisibility;
						break;
				case 24 :
						// textbox 24
						txtPhyAddrPort24.Text = aPhyAddr.ToString();
						txtRegAddrPort24.Text = aRegAddr.ToString();
						txtLnkStaBitPort24.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort24.Checked = aLinkStaOnSense;
						grpPort24.Visible = aVisibility;
						break;
				case 25 :
						// textbox 25
						txtPhyAddrPort25.Text = aPhyAddr.ToString();
						txtRegAddrPort25.Text = aRegAddr.ToString();
						txtLnkStaBitPort25.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort25.Checked = aLinkStaOnSense;
						grpPort25.Visible = aVisibility;
						break;
				case 26 :
						// textbox 26
						txtPhyAddrPort26.Text = aPhyAddr.ToString();
						txtRegAddrPort26.Text = aRegAddr.ToString();
						txtLnkStaBitPort26.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort26.Checked = aLinkStaOnSense;
						grpPort26.Visible = aVisibility;
						break;
				case 27 :
						// textbox 27
						txtPhyAddrPort27.Text = aPhyAddr.ToString();
						txtRegAddrPort27.Text = aRegAddr.ToString();
						txtLnkStaBitPort27.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort27.Checked = aLinkStaOnSense;
						grpPort27.Visible = aVisibility;
						break;
				case 28 :
						// textbox 28
						txtPhyAddrPort28.Text = aPhyAddr.ToString();
						txtRegAddrPort28.Text = aRegAddr.ToString();
						txtLnkStaBitPort28.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort28.Checked = aLinkStaOnSense;
						grpPort28.Visible = aVisibility;
						break;
				case 29 :
						// textbox 29
						txtPhyAddrPort29.Text = aPhyAddr.ToString();
						txtRegAddrPort29.Text = aRegAddr.ToString();
						txtLnkStaBitPort29.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort29.Checked = aLinkStaOnSense;
						grpPort29.Visible = aVisibility;
						break;
				case 30 :
						// textbox 30
						txtPhyAddrPort30.Text = aPhyAddr.ToString();
						txtRegAddrPort30.Text = aRegAddr.ToString();
						txtLnkStaBitPort30.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort30.Checked = aLinkStaOnSense;
						grpPort30.Visible = aVisibility;
						break;
				case 31 :
						// textbox 31
						txtPhyAddrPort31.Text = aPhyAddr.ToString();
						txtRegAddrPort31.Text = aRegAddr.ToString();
						txtLnkStaBitPort31.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort31.Checked = aLinkStaOnSense;
						grpPort31.Visible = aVisibility;
						break;
				case 32 :
						// textbox 32
						txtPhyAddrPort32.Text = aPhyAddr.ToString();
						txtRegAddrPort32.Text = aRegAddr.ToString();
						txtLnkStaBitPort32.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort32.Checked = aLinkStaOnSense;
						grpPort32.Visible = aVisibility;
						break;
				// Any port number outside 1–32, such as 0 or 33, writes into port 1 and sets
				// grpPort1 visible whatever aVisibility says. So a call with port 33 and false
				// still overwrites port 1 and leaves it shown.
				default :
						// textbox 1
						txtPhyAddrPort1.Text = aPhyAddr.ToString();
						txtRegAddrPort1.Text = aRegAddr.ToString();
						txtLnkStaBitPort1.Text = aLinkStaBit.ToString();
						chkLnkStaOnSensePort1.Checked = aLinkStaOnSense;
						// Visible is fixed to true here, unlike in the numbered arms.
						grpPort1.Visible = true;
						break;
			}
		}

		/// <summary>
		/// Reads one port back into four ints owned by the caller, through pointers, so the caller
		/// needs an unsafe context and must pass addresses of writable ints. Each box is parsed
		/// with Convert.ToInt16, so an empty or non-numeric box throws FormatException; the leave
		/// helpers fill in defaults so that boxes are not empty. The checkbox is reported as 0 or
		/// 1. For a port outside 1–32 no case matches, and all four targets keep their previous
		/// contents.
		/// </summary>
		public unsafe void GetGroupPortId(int aPortID, int* aPhyAddr, int* aRegAddr, int* aLinkStaBit, int* aLinkStaOnSense )
		{
			// Example: port 3 with boxes "5", "17" and "2" and its checkbox ticked writes 5, 17, 2
			// and 1.
			switch(aPortID)
			{
				// The writes happen one at a time. If the register box fails to parse, *aPhyAddr
				// has already been written while the other three targets keep their old values.
				case 1 :
						// textbox 1
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort1.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort1.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort1.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort1.Checked == false) ? 0 : 1 ;
						break;
				case 2 :
						// textbox 2
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort2.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort2.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort2.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort2.Checked == false) ? 0 : 1 ;
						break;
				case 3 :
						// textbox 3
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort3.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort3.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort3.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort3.Checked == false) ? 0 : 1 ;
						break;
				case 4 :
						// textbox 4
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort4.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort4.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort4.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort4.Checked == false) ? 0 : 1 ;
						break;
				case 5 :
						// textbox 5
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort5.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort5.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort5.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort5.Checked == false) ? 0 : 1 ;
						break;
				case 6 :
						// textbox 6
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort6.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort6.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort6.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort6.Checked == false) ? 0 : 1 ;
						break;
				case 7 :
						// textbox 7
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort7.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort7.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort7.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort7.Checked == false) ? 0 : 1 ;
						break;
				case 8 :
						// textbox 8
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort8.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort8.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort8.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort8.Checked == false) ? 0 : 1 ;
						break;
				case 9 :
						// textbox 9
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort9.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort9.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort9.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort9.Checked == false) ? 0 : 1 ;
						break;
				case 10 :
						// textbox 10
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort10.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort10.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort10.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort10.Checked == false) ? 0 : 1 ;
						break;
				case 11 :
						// textbox 11
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort11.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort11.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort11.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort11.Checked == false) ? 0 : 1 ;
						break;
				case 12 :
						// textbox 12
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort12.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort12.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort12.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort12.Checked == false) ? 0 : 1 ;
						break;
				case 13 :
						// textbox 13
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort13.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort13.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort13.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort13.Checked == false) ? 0 : 1 ;
						break;
				case 14 :
						// textbox 14
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort14.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort14.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort14.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort14.Checked == false) ? 0 : 1 ;
						break;
				case 15 :
						// textbox 15
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort15.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort15.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort15.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort15.Checked == false) ? 0 : 1 ;
						break;
				case 16 :
						// textbox 16
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort16.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort16.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort16.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort16.Checked == false) ? 0 : 1 ;
						break;
				case 17 :
						// textbox 17
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort17.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort17.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort17.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort17.Checked == false) ? 0 : 1 ;
						break;
				case 18 :
						// textbox 18
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort18.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort18.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort18.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort18.Checked == false) ? 0 : 1 ;
						break;
				case 19 :
						// textbox 19
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort19.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort19.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort19.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort19.Checked == false) ? 0 : 1 ;
						break;
				case 20 :
						// textbox 20
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort20.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort20.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort20.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort20.Checked == false) ? 0 : 1 ;
						break;
				case 21 :
						// textbox 21
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort21.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort21.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort21.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort21.Checked == false) ? 0 : 1 ;
						break;
				case 22 :
						// textbox 22
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort22.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort22.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort22.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort22.Checked == false) ? 0 : 1 ;
						break;
				case 23 :
						// textbox 23
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort23.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort23.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort23.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort23.Checked == false) ? 0 : 1 ;
						break;
				case 24 :
						// textbox 24
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort24.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort24.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort24.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort24.Checked == false) ? 0 : 1 ;
						break;
				case 25 :
						// textbox 25
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort25.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort25.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort25.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort25.Checked == false) ? 0 : 1 ;
						break;
				case 26 :
						// textbox 26
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort26.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort26.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort26.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort26.Checked == false) ? 0 : 1 ;
						break;
				case 27 :
						// textbox 27
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort27.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort27.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort27.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort27.Checked == false) ? 0 : 1 ;
						break;
				case 28 :
						// textbox 28
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort28.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort28.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort28.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort28.Checked == false) ? 0 : 1 ;
						break;
				case 29 :
						// textbox 29
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort29.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort29.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort29.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort29.Checked == false) ? 0 : 1 ;
						break;
				case 30 :
						// textbox 30
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort30.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort30.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort30.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort30.Checked == false) ? 0 : 1 ;
						break;
				case 31 :
						// textbox 31
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort31.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort31.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort31.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort31.Checked == false) ? 0 : 1 ;
						break;
				case 32 :
						// textbox 32
						*aPhyAddr = Convert.ToInt16(txtPhyAddrPort32.Text);
						*aRegAddr = Convert.ToInt16(txtRegAddrPort32.Text);
						*aLinkStaBit = Convert.ToInt16(txtLnkStaBitPort32.Text);
						*aLinkStaOnSense = (chkLnkStaOnSensePort32.Checked == false) ? 0 : 1 ;
						// The switch ends after port 32 with no default arm, unlike
						// SetGroupPortIdVisibility, so an out-of-range port number returns without
						// writing anything.
						break;
			}
		}

		#endregion
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only when disposing is true, that is, on an
			// explicit Dispose and not from a finaliser.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base UserControl disposal runs in both cases and handles the control's own
			// resources.
			base.Dispose( disposing );
		}
	}



}
