/*
 * Shows a tab with transmit and receive MPDU counters and lets the user pick a CSMA destination
 * and priority, then passes the user's actions to whoever owns the tab. Each private handler wired
 * in InitializeComponent turns a control event into a CustomEventArgs that carries a tEventType
 * code and a text tag. It then raises OnEventNotification with the original control as the sender.
 * The tab never fills in the counters or changes its status text itself; its controls are public
 * so the subscriber can read selections and write results back. Unless something subscribes to
 * OnEventNotification, every action is dropped.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FunctionalTabs;
using DeviceManagerControlPrimatives;

namespace FunctionalTabs
{
	/// <summary>
	/// Summary description for ConnectionInformationTab.
	/// </summary>
	public class Base_ConnectionInformationTab : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// These codes are sent, cast to uint, as the first argument of CustomEventArgs. Numbering
		/// starts at 1, so eCSMADAChanged is 2 and eCIClear is 6; listeners that match on the
		/// numbers depend on this order, so new members belong at the end.
		/// </summary>
		public enum tEventType
		{
			eCSMAPriorityChanged = 1,
			eCSMADAChanged,
			eCSMADAEntered,
			eCSMADALeft,
			eCIEnableDisable,
			eCIClear
		};

		/// <summary>
		/// Every handler below passes the control that fired as pSourceObject, so a listener can
		/// check the sender as well as the code.
		/// </summary>
		public delegate void EventNotification( object pSourceObject, EventArgs pEventArgs );
		public event EventNotification OnEventNotification;
		public System.Windows.Forms.TextBox TXMPDUsAckd;
		public System.Windows.Forms.TextBox TXMPDUsFailed;
		public System.Windows.Forms.TextBox TXMPDUsCollided;
		public System.Windows.Forms.ComboBox CSMAPriority;
		public System.Windows.Forms.Label CSMADALabel;
		public System.Windows.Forms.ComboBox CSMADA;
		public System.Windows.Forms.Label TDMALIDLabel;
		public System.Windows.Forms.ComboBox TDMALID;
		public System.Windows.Forms.RadioButton CSMAConnection;
		public System.Windows.Forms.RadioButton TDMAConnection;
		public System.Windows.Forms.Label CIStatusBox;
		public System.Windows.Forms.Button CIEnableDisable;
		public System.Windows.Forms.TextBox TEIBridgedAddress;
		public System.Windows.Forms.TextBox DestinationTEI;
		public System.Windows.Forms.Button CIClearButton;
		public System.Windows.Forms.TextBox RXMPDUsFailed;
		public System.Windows.Forms.TextBox RXMPDUsRcvd;
		public System.Windows.Forms.GroupBox grpConnectionSelect;
		public System.Windows.Forms.GroupBox grpTxStats;
		public System.Windows.Forms.GroupBox grpRxStats;
		public System.Windows.Forms.Label TXMPDUsCollidedLabel;
		public System.Windows.Forms.Label CSMACALabel;
		public System.Windows.Forms.Label TXMPDUsAckdLabel;
		public System.Windows.Forms.Label TXMPDUsFailedLabel;
		public System.Windows.Forms.Label DestinationTEILabel;
		public System.Windows.Forms.Label BridgedAddressLabel;
		public System.Windows.Forms.Label RXMPDUsFailedLabel;
		public System.Windows.Forms.Label RXMPDUsRcvdLabel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region event generators

		private void CSMAPriority_SelectedIndexChanged( object pSourceObject, EventArgs pEventArg )
		{
			// The tag is the control's runtime Name followed by the event, for example
			// "CSMAPriority_SelectedIndexChanged", so renaming the control changes the string
			// listeners receive.
			CustomEventArgs sendEventArg = new CustomEventArgs( ((uint)tEventType.eCSMAPriorityChanged), ((Control)pSourceObject).Name+"_SelectedIndexChanged" );

			// pass up
			if ( OnEventNotification != null )
			{
				OnEventNotification( pSourceObject, sendEventArg );
			}
		}

		private void CSMADA_SelectedIndexChanged( object pSourceObject, EventArgs pEventArg )
		{
			CustomEventArgs sendEventArg = new CustomEventArgs( ((uint)tEventType.eCSMADAChanged), ((Control)pSourceObject).Name+"_SelectedIndexChanged" );

			// pass up
			if ( OnEventNotification != null )
			{
				OnEventNotification( pSourceObject, sendEventArg );
			}
		}

		private void CSMADA_Leave( object pSourceObject, EventArgs pEventArg )
		{
			CustomEventArgs sendEventArg = new CustomEventArgs( ((uint)tEventType.eCSMADALeft), ((Control)pSourceObject).Name+"_Leave" );

			// pass up
			if ( OnEventNotification != null )
			{
				OnEventNotification( pSourceObject, sendEventArg );
			}
		}

		/// <summary>
		/// This fires when focus enters the DA box, separately from any selection change; together
		/// with Leave it brackets the time the box has focus.
		/// </summary>
		private void CSMADA_Enter( object pSourceObject, EventArgs pEventArg )
		{
			CustomEventArgs sendEventArg = new CustomEventArgs( ((uint)tEventType.eCSMADAEntered), ((Control)pSourceObject).Name+"_Enter" );

			// pass up
			if ( OnEventNotification != null )
			{
				OnEventNotification( pSourceObject, sendEventArg );
			}
		}

		/// <summary>
		/// Only the click is reported. The button caption, the status label and the enabled state
		/// of CIClearButton, which starts disabled, stay as they are unless the listener changes
		/// them.
		/// </summary>
		private void CIEnableDisable_Click( object pSourceObject, EventArgs pEventArg )
		{
			CustomEventArgs sendEventArg = new CustomEventArgs( ((uint)tEventType.eCIEnableDisable), ((Control)pSourceObject).Name+"_Click" );

			// pass up
			if ( OnEventNotification != null )
			{
				OnEventNotification( pSourceObject, sendEventArg );
			}
		}

		private void CIClearButton_Click( object pSourceObject, EventArgs pEventArg )
		{
			CustomEventArgs sendEventArg = new CustomEventArgs( ((uint)tEventType.eCIClear), ((Control)pSourceObject).Name+"_Click" );

			// pass up
			if ( OnEventNotification != null )
			{
				OnEventNotification( pSourceObject, sendEventArg );
			}
		}

		#endregion event generators

		/// <summary>
		/// InitializeComponent creates every public control field, so none of them can be used
		/// before this constructor has run.
		/// </summary>
		public Base_ConnectionInformationTab()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only on an explicit Dispose, when disposing is true; during
			// finalization, managed objects are left alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpTxStats = new System.Windows.Forms.GroupBox();
			this.TXMPDUsAckd = new System.Windows.Forms.TextBox();
			this.TXMPDUsAckdLabel = new System.Windows.Forms.Label();
			this.TXMPDUsFailed = new System.Windows.Forms.TextBox();
			this.TXMPDUsFailedLabel = new System.Windows.Forms.Label();
			this.TXMPDUsCollided = new System.Windows.Forms.TextBox();
			this.TXMPDUsCollidedLabel = new System.Windows.Forms.Label();
			this.DestinationTEILabel = new System.Windows.Forms.Label();
			this.BridgedAddressLabel = new System.Windows.Forms.Label();
			this.grpConnectionSelect = new System.Windows.Forms.GroupBox();
			this.CSMACALabel = new System.Windows.Forms.Label();
			this.CSMAPriority = new System.Windows.Forms.ComboBox();
			this.CSMADALabel = new System.Windows.Forms.Label();
			this.CSMADA = new System.Windows.Forms.ComboBox();
			this.TDMALIDLabel = new System.Windows.Forms.Label();
			this.TDMALID = new System.Windows.Forms.ComboBox();
			this.CSMAConnection = new System.Windows.Forms.RadioButton();
			this.TDMAConnection = new System.Windows.Forms.RadioButton();
			this.CIStatusBox = new System.Windows.Forms.Label();
			this.CIEnableDisable = new System.Windows.Forms.Button();
			this.TEIBridgedAddress = new System.Windows.Forms.TextBox();
			this.DestinationTEI = new System.Windows.Forms.TextBox();
			this.CIClearButton = new System.Windows.Forms.Button();
			this.grpRxStats = new System.Windows.Forms.GroupBox();
			this.RXMPDUsFailed = new System.Windows.Forms.TextBox();
			this.RXMPDUsFailedLabel = new System.Windows.Forms.Label();
			this.RXMPDUsRcvd = new System.Windows.Forms.TextBox();
			this.RXMPDUsRcvdLabel = new System.Windows.Forms.Label();
			this.grpTxStats.SuspendLayout();
			this.grpConnectionSelect.SuspendLayout();
			this.grpRxStats.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpTxStats
			// 
			this.grpTxStats.Controls.Add(this.TXMPDUsAckd);
			this.grpTxStats.Controls.Add(this.TXMPDUsAckdLabel);
			this.grpTxStats.Controls.Add(this.TXMPDUsFailed);
			this.grpTxStats.Controls.Add(this.TXMPDUsFailedLabel);
			this.grpTxStats.Controls.Add(this.TXMPDUsCollided);
			this.grpTxStats.Controls.Add(this.TXMPDUsCollidedLabel);
			this.grpTxStats.Location = new System.Drawing.Point(20, 109);
			this.grpTxStats.Name = "grpTxStats";
			this.grpTxStats.Size = new System.Drawing.Size(232, 192);
			this.grpTxStats.TabIndex = 32;
			this.grpTxStats.TabStop = false;
			this.grpTxStats.Text = "Transmission Statistics";
			// 
			// TXMPDUsAckd
			// 
			this.TXMPDUsAckd.ReadOnly = true;
			this.TXMPDUsAckd.Location = new System.Drawing.Point(112, 88);
			this.TXMPDUsAckd.Name = "TXMPDUsAckd";
			this.TXMPDUsAckd.TabIndex = 36;
			this.TXMPDUsAckd.TabStop = false;
			this.TXMPDUsAckd.Text = "0";
			this.TXMPDUsAckd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TXMPDUsAckdLabel
			// 
			this.TXMPDUsAckdLabel.Location = new System.Drawing.Point(8, 91);
			this.TXMPDUsAckdLabel.Name = "TXMPDUsAckdLabel";
			this.TXMPDUsAckdLabel.Size = new System.Drawing.Size(88, 14);
			this.TXMPDUsAckdLabel.TabIndex = 35;
			this.TXMPDUsAckdLabel.Text = "MPDUs Ack\'d:";
			// 
			// TXMPDUsFailed
			// 
			this.TXMPDUsFailed.ReadOnly = true;
			this.TXMPDUsFailed.Location = new System.Drawing.Point(112, 152);
			this.TXMPDUsFailed.Name = "TXMPDUsFailed";
			this.TXMPDUsFailed.TabIndex = 28;
			this.TXMPDUsFailed.TabStop = false;
			this.TXMPDUsFailed.Text = "0";
			this.TXMPDUsFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TXMPDUsFailedLabel
			// 
			this.TXMPDUsFailedLabel.Location = new System.Drawing.Point(8, 152);
			this.TXMPDUsFailedLabel.Name = "TXMPDUsFailedLabel";
			this.TXMPDUsFailedLabel.Size = new System.Drawing.Size(88, 14);
			this.TXMPDUsFailedLabel.TabIndex = 27;
			this.TXMPDUsFailedLabel.Text = "MPDUs Failed:";
			// 
			// TXMPDUsCollided
			// 
			this.TXMPDUsCollided.ReadOnly = true;
			this.TXMPDUsCollided.Location = new System.Drawing.Point(112, 120);
			this.TXMPDUsCollided.Name = "TXMPDUsCollided";
			this.TXMPDUsCollided.TabIndex = 26;
			this.TXMPDUsCollided.TabStop = false;
			this.TXMPDUsCollided.Text = "0";
			this.TXMPDUsCollided.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// TXMPDUsCollidedLabel
			// 
			this.TXMPDUsCollidedLabel.Location = new System.Drawing.Point(8, 120);
			this.TXMPDUsCollidedLabel.Name = "TXMPDUsCollidedLabel";
			this.TXMPDUsCollidedLabel.Size = new System.Drawing.Size(96, 14);
			this.TXMPDUsCollidedLabel.TabIndex = 25;
			this.TXMPDUsCollidedLabel.Text = "MPDUs Collided:";
			// 
			// DestinationTEILabel
			// 
			this.DestinationTEILabel.Location = new System.Drawing.Point(548, 29);
			this.DestinationTEILabel.Name = "DestinationTEILabel";
			this.DestinationTEILabel.Size = new System.Drawing.Size(88, 14);
			this.DestinationTEILabel.TabIndex = 30;
			this.DestinationTEILabel.Text = "Destination TEI:";
			this.DestinationTEILabel.Visible = false;
			// 
			// BridgedAddressLabel
			// 
			this.BridgedAddressLabel.Location = new System.Drawing.Point(548, 61);
			this.BridgedAddressLabel.Name = "BridgedAddressLabel";
			this.BridgedAddressLabel.Size = new System.Drawing.Size(96, 14);
			this.BridgedAddressLabel.TabIndex = 31;
			this.BridgedAddressLabel.Text = "Bridged Address:";
			this.BridgedAddressLabel.Visible = false;
			// 
			// grpConnectionSelect
			// 
			this.grpConnectionSelect.Controls.Add(this.CSMACALabel);
			this.grpConnectionSelect.Controls.Add(this.CSMAPriority);
			this.grpConnectionSelect.Controls.Add(this.CSMADALabel);
			this.grpConnectionSelect.Controls.Add(this.CSMADA);
			this.grpConnectionSelect.Controls.Add(this.TDMALIDLabel);
			this.grpConnectionSelect.Controls.Add(this.TDMALID);
			this.grpConnectionSelect.Controls.Add(this.CSMAConnection);
			this.grpConnectionSelect.Controls.Add(this.TDMAConnection);
			this.grpConnectionSelect.Location = new System.Drawing.Point(20, 13);
			this.grpConnectionSelect.Name = "grpConnectionSelect";
			this.grpConnectionSelect.Size = new System.Drawing.Size(504, 80);
			this.grpConnectionSelect.TabIndex = 27;
			this.grpConnectionSelect.TabStop = false;
			this.grpConnectionSelect.Text = "Connection Select";
			// 
			// CSMACALabel
			// 
			this.CSMACALabel.Location = new System.Drawing.Point(296, 51);
			this.CSMACALabel.Name = "CSMACALabel";
			this.CSMACALabel.Size = new System.Drawing.Size(64, 14);
			this.CSMACALabel.TabIndex = 7;
			this.CSMACALabel.Text = "CA Priority:";
			// 
			// CSMAPriority
			// 
			this.CSMAPriority.Items.AddRange(new object[] {
															   "All",
															   "CA0",
															   "CA1",
															   "CA2",
															   "CA3"});
			this.CSMAPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CSMAPriority.Location = new System.Drawing.Point(368, 48);
			this.CSMAPriority.Name = "CSMAPriority";
			this.CSMAPriority.Size = new System.Drawing.Size(121, 21);
			this.CSMAPriority.TabIndex = 6;
			this.CSMAPriority.Text = "All";
			this.CSMAPriority.SelectedIndexChanged += new System.EventHandler(this.CSMAPriority_SelectedIndexChanged);
			// 
			// CSMADALabel
			// 
			this.CSMADALabel.Location = new System.Drawing.Point(104, 51);
			this.CSMADALabel.Name = "CSMADALabel";
			this.CSMADALabel.Size = new System.Drawing.Size(40, 14);
			this.CSMADALabel.TabIndex = 5;
			this.CSMADALabel.Text = "DA:";
			// 
			// CSMADA
			// 
			this.CSMADA.Items.AddRange(new object[] {
														"All"});
			this.CSMADA.Location = new System.Drawing.Point(152, 48);
			this.CSMADA.Name = "CSMADA";
			this.CSMADA.Size = new System.Drawing.Size(121, 21);
			this.CSMADA.TabIndex = 4;
			this.CSMADA.Text = "All";
			this.CSMADA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CSMADA.SelectedIndexChanged += new System.EventHandler(this.CSMADA_SelectedIndexChanged);
			this.CSMADA.Leave += new System.EventHandler(this.CSMADA_Leave);
			this.CSMADA.Enter += new System.EventHandler(this.CSMADA_Enter);
			// 
			// TDMALIDLabel
			// 
			this.TDMALIDLabel.Location = new System.Drawing.Point(104, 19);
			this.TDMALIDLabel.Name = "TDMALIDLabel";
			this.TDMALIDLabel.Size = new System.Drawing.Size(40, 14);
			this.TDMALIDLabel.TabIndex = 3;
			this.TDMALIDLabel.Text = "LID:";
			// 
			// TDMALID
			// 
			this.TDMALID.Enabled = false;
			this.TDMALID.Location = new System.Drawing.Point(152, 16);
			this.TDMALID.Name = "TDMALID";
			this.TDMALID.Size = new System.Drawing.Size(121, 21);
			this.TDMALID.TabIndex = 2;
			// 
			// CSMAConnection
			// 
			this.CSMAConnection.Checked = true;
			this.CSMAConnection.Location = new System.Drawing.Point(16, 51);
			this.CSMAConnection.Name = "CSMAConnection";
			this.CSMAConnection.Size = new System.Drawing.Size(64, 14);
			this.CSMAConnection.TabIndex = 1;
			this.CSMAConnection.TabStop = true;
			this.CSMAConnection.Text = "CSMA";
			// 
			// TDMAConnection
			// 
			this.TDMAConnection.Enabled = false;
			this.TDMAConnection.Location = new System.Drawing.Point(16, 19);
			this.TDMAConnection.Name = "TDMAConnection";
			this.TDMAConnection.Size = new System.Drawing.Size(64, 14);
			this.TDMAConnection.TabIndex = 0;
			this.TDMAConnection.Text = "TDMA";
			// 
			// CIStatusBox
			// 
			this.CIStatusBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CIStatusBox.Location = new System.Drawing.Point(84, 381);
			this.CIStatusBox.Name = "CIStatusBox";
			this.CIStatusBox.Size = new System.Drawing.Size(608, 16);
			this.CIStatusBox.TabIndex = 36;
			this.CIStatusBox.Text = "Currently Disabled.";
			this.CIStatusBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CIEnableDisable
			// 
			this.CIEnableDisable.Location = new System.Drawing.Point(572, 421);
			this.CIEnableDisable.Name = "CIEnableDisable";
			this.CIEnableDisable.Size = new System.Drawing.Size(96, 24);
			this.CIEnableDisable.TabIndex = 28;
			this.CIEnableDisable.Text = "Enable Statistics";
			this.CIEnableDisable.Click += new System.EventHandler(this.CIEnableDisable_Click);
			// 
			// TEIBridgedAddress
			// 
			this.TEIBridgedAddress.Location = new System.Drawing.Point(644, 61);
			this.TEIBridgedAddress.Name = "TEIBridgedAddress";
			this.TEIBridgedAddress.Size = new System.Drawing.Size(96, 20);
			this.TEIBridgedAddress.TabIndex = 35;
			this.TEIBridgedAddress.TabStop = false;
			this.TEIBridgedAddress.Text = "";
			this.TEIBridgedAddress.Visible = false;
			// 
			// DestinationTEI
			// 
			this.DestinationTEI.Location = new System.Drawing.Point(644, 29);
			this.DestinationTEI.Name = "DestinationTEI";
			this.DestinationTEI.Size = new System.Drawing.Size(96, 20);
			this.DestinationTEI.TabIndex = 34;
			this.DestinationTEI.TabStop = false;
			this.DestinationTEI.Text = "";
			this.DestinationTEI.Visible = false;
			// 
			// CIClearButton
			// 
			this.CIClearButton.Location = new System.Drawing.Point(668, 421);
			this.CIClearButton.Name = "CIClearButton";
			this.CIClearButton.Size = new System.Drawing.Size(96, 24);
			this.CIClearButton.TabIndex = 29;
			this.CIClearButton.Text = "Clear Statistics";
			this.CIClearButton.Enabled = false;
			this.CIClearButton.Click += new System.EventHandler(this.CIClearButton_Click);
			// 
			// grpRxStats
			// 
			this.grpRxStats.Controls.Add(this.RXMPDUsFailed);
			this.grpRxStats.Controls.Add(this.RXMPDUsFailedLabel);
			this.grpRxStats.Controls.Add(this.RXMPDUsRcvd);
			this.grpRxStats.Controls.Add(this.RXMPDUsRcvdLabel);
			this.grpRxStats.Location = new System.Drawing.Point(268, 109);
			this.grpRxStats.Name = "grpRxStats";
			this.grpRxStats.Size = new System.Drawing.Size(496, 264);
			this.grpRxStats.TabIndex = 33;
			this.grpRxStats.TabStop = false;
			this.grpRxStats.Text = "Reception Statistics";
			// 
			// RXMPDUsFailed
			// 
			this.RXMPDUsFailed.ReadOnly = true;
			this.RXMPDUsFailed.Location = new System.Drawing.Point(104, 120);
			this.RXMPDUsFailed.Name = "RXMPDUsFailed";
			this.RXMPDUsFailed.Size = new System.Drawing.Size(88, 20);
			this.RXMPDUsFailed.TabIndex = 40;
			this.RXMPDUsFailed.Text = "0";
			this.RXMPDUsFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// RXMPDUsFailedLabel
			// 
			this.RXMPDUsFailedLabel.Location = new System.Drawing.Point(16, 123);
			this.RXMPDUsFailedLabel.Name = "RXMPDUsFailedLabel";
			this.RXMPDUsFailedLabel.Size = new System.Drawing.Size(88, 14);
			this.RXMPDUsFailedLabel.TabIndex = 39;
			this.RXMPDUsFailedLabel.Text = "MPDUs Failed:";
			// 
			// RXMPDUsRcvd
			// 
			this.RXMPDUsRcvd.ReadOnly = true;
			this.RXMPDUsRcvd.Location = new System.Drawing.Point(104, 88);
			this.RXMPDUsRcvd.Name = "RXMPDUsRcvd";
			this.RXMPDUsRcvd.Size = new System.Drawing.Size(88, 20);
			this.RXMPDUsRcvd.TabIndex = 38;
			this.RXMPDUsRcvd.Text = "0";
			this.RXMPDUsRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// RXMPDUsRcvdLabel
			// 
			this.RXMPDUsRcvdLabel.Location = new System.Drawing.Point(16, 91);
			this.RXMPDUsRcvdLabel.Name = "RXMPDUsRcvdLabel";
			this.RXMPDUsRcvdLabel.Size = new System.Drawing.Size(88, 14);
			this.RXMPDUsRcvdLabel.TabIndex = 37;
			this.RXMPDUsRcvdLabel.Text = "MPDUs Rcvd:";
			// 
			// ConnectionInformationTab
			// 
			this.Controls.Add(this.grpTxStats);
			this.Controls.Add(this.DestinationTEILabel);
			this.Controls.Add(this.BridgedAddressLabel);
			this.Controls.Add(this.grpConnectionSelect);
			this.Controls.Add(this.CIStatusBox);
			this.Controls.Add(this.CIEnableDisable);
			this.Controls.Add(this.TEIBridgedAddress);
			this.Controls.Add(this.DestinationTEI);
			this.Controls.Add(this.CIClearButton);
			this.Controls.Add(this.grpRxStats);
			this.Location = new System.Drawing.Point(24, 64);
			this.Name = "ConnectionInformationTab";
			this.Size = new System.Drawing.Size(784, 458);
			this.grpTxStats.ResumeLayout(false);
			this.grpConnectionSelect.ResumeLayout(false);
			this.grpRxStats.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
