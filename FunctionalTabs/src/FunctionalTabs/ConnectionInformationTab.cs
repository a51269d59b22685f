/*
 * Extends the base connection-information tab with packet-block counters and a channel statistics
 * panel. The constructor runs InitializeComponent, which creates the new controls, puts the TX
 * success and failure boxes into the base grpTxStats group, and puts the RX boxes and a nested
 * channel-statistics group into grpRxStats. The channel panel holds a details-view list with slot,
 * PHY rate, BER and PBER columns, plus two average-BER boxes. Every new text box is read-only and
 * starts at "0".
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ListViewEx;



namespace FunctionalTabs
{
	 public class ConnectionInformationTab : FunctionalTabs.Base_ConnectionInformationTab
	{
		/// <summary>
		/// These public fields are null until InitializeComponent has created them in the
		/// constructor.
		/// </summary>
		public System.Windows.Forms.ColumnHeader Slot;
		public System.Windows.Forms.ColumnHeader SlotPHYRate;
		public System.Windows.Forms.ColumnHeader SlotBER;
		public System.Windows.Forms.ColumnHeader SlotPBER;
		public System.Windows.Forms.GroupBox grpChannelStats;
		public System.Windows.Forms.GroupBox	grpAvgBER;
		public System.Windows.Forms.TextBox ChannelAveBadBER;
		public System.Windows.Forms.Label ChannelAveBadBERLabel;
		public System.Windows.Forms.TextBox ChannelAveBER;
		public System.Windows.Forms.Label ChannelAveBERLabel;
		public System.Windows.Forms.ListView ChannelStats;
		public System.Windows.Forms.TextBox RXPBsFailed;
		public System.Windows.Forms.Label RXPBsFailedLabel;
		public System.Windows.Forms.TextBox RXPBsSuccess;
		public System.Windows.Forms.Label RXPBsSuccessLabel;
		public System.Windows.Forms.Label ChannelAvePBErrorLabel;
		public System.Windows.Forms.TextBox ChannelAvePBError;
		public System.Windows.Forms.TextBox TXPBsFailed;
		public System.Windows.Forms.Label TXPBsFailedLabel;
		public System.Windows.Forms.TextBox TXPBsSuccess;
		public System.Windows.Forms.Label TXPBsSuccessLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ConnectionInformationTab()
		{
			// This must run before any field is read, since it both creates them and adds them to
			// the inherited group boxes.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.Slot = new System.Windows.Forms.ColumnHeader();
			this.SlotPHYRate = new System.Windows.Forms.ColumnHeader();
			this.SlotBER = new System.Windows.Forms.ColumnHeader();
			this.SlotPBER = new System.Windows.Forms.ColumnHeader();
			this.grpChannelStats = new System.Windows.Forms.GroupBox();
			this.grpAvgBER = new System.Windows.Forms.GroupBox();
			this.ChannelAveBadBER = new System.Windows.Forms.TextBox();
			this.ChannelAveBadBERLabel = new System.Windows.Forms.Label();
			this.ChannelAveBER = new System.Windows.Forms.TextBox();
			this.ChannelAveBERLabel = new System.Windows.Forms.Label();
			this.ChannelStats = new System.Windows.Forms.ListView();
			this.RXPBsFailed = new System.Windows.Forms.TextBox();
			this.RXPBsFailedLabel = new System.Windows.Forms.Label();
			this.RXPBsSuccess = new System.Windows.Forms.TextBox();
			this.RXPBsSuccessLabel = new System.Windows.Forms.Label();
			this.ChannelAvePBErrorLabel = new System.Windows.Forms.Label();
			this.ChannelAvePBError = new System.Windows.Forms.TextBox();
			this.TXPBsFailed = new System.Windows.Forms.TextBox();
			this.TXPBsFailedLabel = new System.Windows.Forms.Label();
			this.TXPBsSuccess = new System.Windows.Forms.TextBox();
			this.TXPBsSuccessLabel = new System.Windows.Forms.Label();
			this.grpTxStats.SuspendLayout();
			this.grpRxStats.SuspendLayout();
			this.grpChannelStats.SuspendLayout();
			this.grpAvgBER.SuspendLayout();
			// 
			// TXMPDUsAckd
			// 
			this.TXMPDUsAckd.Name = "TXMPDUsAckd";
			// 
			// TXMPDUsFailed
			// 
			this.TXMPDUsFailed.Name = "TXMPDUsFailed";
			// 
			// TXMPDUsCollided
			// 
			this.TXMPDUsCollided.Name = "TXMPDUsCollided";
			// 
			// CSMAPriority
			// 
			this.CSMAPriority.Name = "CSMAPriority";
			this.CSMAPriority.Size = new System.Drawing.Size(121, 21);
			// 
			// CSMADALabel
			// 
			this.CSMADALabel.Name = "CSMADALabel";
			// 
			// CSMADA
			// 
			this.CSMADA.Name = "CSMADA";
			this.CSMADA.Size = new System.Drawing.Size(121, 21);
			// 
			// TDMALID
			// 
			this.TDMALID.Name = "TDMALID";
			this.TDMALID.Size = new System.Drawing.Size(121, 21);
			// 
			// CSMAConnection
			// 
			this.CSMAConnection.Name = "CSMAConnection";
			// 
			// TDMAConnection
			// 
			this.TDMAConnection.Name = "TDMAConnection";
			// 
			// CIStatusBox
			// 
			this.CIStatusBox.Name = "CIStatusBox";
			// 
			// CIEnableDisable
			// 
			this.CIEnableDisable.Name = "CIEnableDisable";
			// 
			// TEIBridgedAddress
			// 
			this.TEIBridgedAddress.Name = "TEIBridgedAddress";
			// 
			// DestinationTEI
			// 
			this.DestinationTEI.Name = "DestinationTEI";
			// 
			// CIClearButton
			// 
			this.CIClearButton.Name = "CIClearButton";
			// 
			// RXMPDUsFailed
			// 
			this.RXMPDUsFailed.Name = "RXMPDUsFailed";
			// 
			// RXMPDUsRcvd
			// 
			this.RXMPDUsRcvd.Name = "RXMPDUsRcvd";
			// 
			// grpConnectionSelect
			// 
			this.grpConnectionSelect.Name = "grpConnectionSelect";
			// 
			// grpTxStats
			// 
			this.grpTxStats.Controls.Add(this.TXPBsSuccessLabel);
			this.grpTxStats.Controls.Add(this.TXPBsFailed);
			this.grpTxStats.Controls.Add(this.TXPBsFailedLabel);
			this.grpTxStats.Controls.Add(this.TXPBsSuccess);
			this.grpTxStats.Name = "grpTxStats";
			this.grpTxStats.Controls.SetChildIndex(this.TXPBsSuccess, 0);
			this.grpTxStats.Controls.SetChildIndex(this.TXPBsFailedLabel, 0);
			this.grpTxStats.Controls.SetChildIndex(this.TXPBsFailed, 0);
			this.grpTxStats.Controls.SetChildIndex(this.TXPBsSuccessLabel, 0);
			this.grpTxStats.Controls.SetChildIndex(this.TXMPDUsCollidedLabel, 0);
			this.grpTxStats.Controls.SetChildIndex(this.TXMPDUsCollided, 0);
			this.grpTxStats.Controls.SetChildIndex(this.TXMPDUsFailedLabel, 0);
			this.grpTxStats.Controls.SetChildIndex(this.TXMPDUsFailed, 0);
			this.grpTxStats.Controls.SetChildIndex(this.TXMPDUsAckdLabel, 0);
			this.grpTxStats.Controls.SetChildIndex(this.TXMPDUsAckd, 0);
			// 
			// grpRxStats
			// 
			this.grpRxStats.Controls.Add(this.RXPBsFailed);
			this.grpRxStats.Controls.Add(this.RXPBsFailedLabel);
			this.grpRxStats.Controls.Add(this.RXPBsSuccess);
			this.grpRxStats.Controls.Add(this.RXPBsSuccessLabel);
			this.grpRxStats.Controls.Add(this.ChannelAvePBErrorLabel);
			this.grpRxStats.Controls.Add(this.ChannelAvePBError);
			this.grpRxStats.Controls.Add(this.grpChannelStats);
			this.grpRxStats.Name = "grpRxStats";
			this.grpRxStats.Controls.SetChildIndex(this.RXMPDUsRcvdLabel, 0);
			this.grpRxStats.Controls.SetChildIndex(this.RXMPDUsRcvd, 0);
			this.grpRxStats.Controls.SetChildIndex(this.RXMPDUsFailedLabel, 0);
			this.grpRxStats.Controls.SetChildIndex(this.RXMPDUsFailed, 0);
			this.grpRxStats.Controls.SetChildIndex(this.grpChannelStats, 0);
			this.grpRxStats.Controls.SetChildIndex(this.ChannelAvePBError, 0);
			this.grpRxStats.Controls.SetChildIndex(this.ChannelAvePBErrorLabel, 0);
			this.grpRxStats.Controls.SetChildIndex(this.RXPBsSuccessLabel, 0);
			this.grpRxStats.Controls.SetChildIndex(this.RXPBsSuccess, 0);
			this.grpRxStats.Controls.SetChildIndex(this.RXPBsFailedLabel, 0);
			this.grpRxStats.Controls.SetChildIndex(this.RXPBsFailed, 0);
			// 
			// CSMACALabel
			// 
			this.CSMACALabel.Name = "CSMACALabel";
			// 
			// TDMALIDLabel
			// 
			this.TDMALIDLabel.Name = "TDMALIDLabel";
			// 
			// DestinationTEILabel
			// 
			this.DestinationTEILabel.Name = "DestinationTEILabel";
			// 
			// BridgedAddressLabel
			// 
			this.BridgedAddressLabel.Name = "BridgedAddressLabel";
			// 
			// TXMPDUsAckdLabel
			// 
			this.TXMPDUsAckdLabel.Name = "TXMPDUsAckdLabel";
			// 
			// TXMPDUsFailedLabel
			// 
			this.TXMPDUsFailedLabel.Name = "TXMPDUsFailedLabel";
			// 
			// TXMPDUsCollidedLabel
			// 
			this.TXMPDUsCollidedLabel.Name = "TXMPDUsCollidedLabel";
			// 
			// RXMPDUsFailedLabel
			// 
			this.RXMPDUsFailedLabel.Name = "RXMPDUsFailedLabel";
			// 
			// RXMPDUsRcvdLabel
			// 
			this.RXMPDUsRcvdLabel.Name = "RXMPDUsRcvdLabel";
			// 
			// Slot
			// 
			this.Slot.Text = "Slot #";
			this.Slot.Width = 47;
			// 
			// SlotPHYRate
			// 
			this.SlotPHYRate.Text = "PHY Rate";
			this.SlotPHYRate.Width = 61;
			// 
			// SlotBER
			// 
			this.SlotBER.Text = "BER";
			this.SlotBER.Width = 48;
			// 
			// SlotPBER
			// 
			this.SlotPBER.Text = "PBER";
			this.SlotPBER.Width = 48;
			// 
			// grpChannelStats
			// 
			this.grpChannelStats.Controls.Add(this.grpAvgBER);
			this.grpChannelStats.Controls.Add(this.ChannelStats);
			this.grpChannelStats.Location = new System.Drawing.Point(224, 16);
			this.grpChannelStats.Name = "grpChannelStats";
			this.grpChannelStats.Size = new System.Drawing.Size(256, 240);
			this.grpChannelStats.TabIndex = 22;
			this.grpChannelStats.TabStop = false;
			this.grpChannelStats.Text = "Channel Statistics";
			// 
			// grpAvgBER
			// 
			this.grpAvgBER.Controls.Add(this.ChannelAveBadBER);
			this.grpAvgBER.Controls.Add(this.ChannelAveBadBERLabel);
			this.grpAvgBER.Controls.Add(this.ChannelAveBER);
			this.grpAvgBER.Controls.Add(this.ChannelAveBERLabel);
			this.grpAvgBER.Location = new System.Drawing.Point(24, 144);
			this.grpAvgBER.Name = "grpAvgBER";
			this.grpAvgBER.Size = new System.Drawing.Size(208, 88);
			this.grpAvgBER.TabIndex = 44;
			this.grpAvgBER.TabStop = false;
			this.grpAvgBER.Text = "Average BER (%)";
			// 
			// ChannelAveBadBER
			// 
			this.ChannelAveBadBER.ReadOnly = true;
			this.ChannelAveBadBER.Location = new System.Drawing.Point(96, 56);
			this.ChannelAveBadBER.Name = "ChannelAveBadBER";
			this.ChannelAveBadBER.Size = new System.Drawing.Size(96, 20);
			this.ChannelAveBadBER.TabIndex = 40;
			this.ChannelAveBadBER.Text = "0";
			this.ChannelAveBadBER.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ChannelAveBadBERLabel
			// 
			this.ChannelAveBadBERLabel.Location = new System.Drawing.Point(8, 56);
			this.ChannelAveBadBERLabel.Name = "ChannelAveBadBERLabel";
			this.ChannelAveBadBERLabel.Size = new System.Drawing.Size(64, 14);
			this.ChannelAveBadBERLabel.TabIndex = 39;
			this.ChannelAveBadBERLabel.Text = "Bad PBs:";
			// 
			// ChannelAveBER
			// 
			this.ChannelAveBER.ReadOnly = true;
			this.ChannelAveBER.Location = new System.Drawing.Point(96, 24);
			this.ChannelAveBER.Name = "ChannelAveBER";
			this.ChannelAveBER.Size = new System.Drawing.Size(96, 20);
			this.ChannelAveBER.TabIndex = 38;
			this.ChannelAveBER.Text = "0";
			this.ChannelAveBER.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// ChannelAveBERLabel
			// 
			this.ChannelAveBERLabel.Location = new System.Drawing.Point(8, 24);
			this.ChannelAveBERLabel.Name = "ChannelAveBERLabel";
			this.ChannelAveBERLabel.Size = new System.Drawing.Size(64, 14);
			this.ChannelAveBERLabel.TabIndex = 37;
			this.ChannelAveBERLabel.Text = "Good PBs:";
			// 
			// ChannelStats
			// 
			this.ChannelStats.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						   this.Slot,
																						   this.SlotPHYRate,
																						   this.SlotBER,
																						   this.SlotPBER});
			this.ChannelStats.GridLines = true;
			this.ChannelStats.Location = new System.Drawing.Point(24, 24);
			this.ChannelStats.Name = "ChannelStats";
			this.ChannelStats.Size = new System.Drawing.Size(208, 112);
			this.ChannelStats.TabIndex = 43;
			this.ChannelStats.View = System.Windows.Forms.View.Details;
			// 
			// RXPBsFailed
			// 
			this.RXPBsFailed.ReadOnly = true;
			this.RXPBsFailed.Location = new System.Drawing.Point(104, 56);
			this.RXPBsFailed.Name = "RXPBsFailed";
			this.RXPBsFailed.Size = new System.Drawing.Size(88, 20);
			this.RXPBsFailed.TabIndex = 34;
			this.RXPBsFailed.Text = "0";
			this.RXPBsFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// RXPBsFailedLabel
			// 
			this.RXPBsFailedLabel.Location = new System.Drawing.Point(16, 56);
			this.RXPBsFailedLabel.Name = "RXPBsFailedLabel";
			this.RXPBsFailedLabel.Size = new System.Drawing.Size(88, 14);
			this.RXPBsFailedLabel.TabIndex = 33;
			this.RXPBsFailedLabel.Text = "PBs Unsuccess:";
			// 
			// RXPBsSuccess
			// 
			this.RXPBsSuccess.ReadOnly = true;
			this.RXPBsSuccess.Location = new System.Drawing.Point(104, 24);
			this.RXPBsSuccess.Name = "RXPBsSuccess";
			this.RXPBsSuccess.Size = new System.Drawing.Size(88, 20);
			this.RXPBsSuccess.TabIndex = 32;
			this.RXPBsSuccess.Text = "0";
			this.RXPBsSuccess.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// RXPBsSuccessLabel
			// 
			this.RXPBsSuccessLabel.Location = new System.Drawing.Point(16, 24);
			this.RXPBsSuccessLabel.Name = "RXPBsSuccessLabel";
			this.RXPBsSuccessLabel.Size = new System.Drawing.Size(80, 14);
			this.RXPBsSuccessLabel.TabIndex = 31;
			this.RXPBsSuccessLabel.Text = "PBs Success:";
			// 
			// ChannelAvePBErrorLabel
			// 
			this.ChannelAvePBErrorLabel.Location = new System.Drawing.Point(16, 155);
			this.ChannelAvePBErrorLabel.Name = "ChannelAvePBErrorLabel";
			this.ChannelAvePBErrorLabel.Size = new System.Drawing.Size(64, 14);
			this.ChannelAvePBErrorLabel.TabIndex = 39;
			this.ChannelAvePBErrorLabel.Text = "PB ER (%):";
			// 
			// ChannelAvePBError
			// 
			this.ChannelAvePBError.ReadOnly = true;
			this.ChannelAvePBError.Location = new System.Drawing.Point(104, 152);
			this.ChannelAvePBError.Name = "ChannelAvePBError";
			this.ChannelAvePBError.Size = new System.Drawing.Size(88, 20);
			this.ChannelAvePBError.TabIndex = 40;
			this.ChannelAvePBError.Text = "0";
			this.ChannelAvePBError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// TXPBsFailed
			// 
			this.TXPBsFailed.Location = new System.Drawing.Point(112, 56);
			this.TXPBsFailed.Name = "TXPBsFailed";
			this.TXPBsFailed.ReadOnly = true;
			this.TXPBsFailed.TabIndex = 51;
			this.TXPBsFailed.TabStop = false;
			this.TXPBsFailed.Text = "0";
			this.TXPBsFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// TXPBsFailedLabel
			// 
			this.TXPBsFailedLabel.Location = new System.Drawing.Point(8, 59);
			this.TXPBsFailedLabel.Name = "TXPBsFailedLabel";
			this.TXPBsFailedLabel.Size = new System.Drawing.Size(88, 14);
			this.TXPBsFailedLabel.TabIndex = 23;
			this.TXPBsFailedLabel.Text = "PBs Unsuccess:";
			// 
			// TXPBsSuccess
			// 
			this.TXPBsSuccess.Location = new System.Drawing.Point(112, 24);
			this.TXPBsSuccess.Name = "TXPBsSuccess";
			this.TXPBsSuccess.ReadOnly = true;
			this.TXPBsSuccess.TabIndex = 22;
			this.TXPBsSuccess.TabStop = false;
			this.TXPBsSuccess.Text = "0";
			this.TXPBsSuccess.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// TXPBsSuccessLabel
			// 
			this.TXPBsSuccessLabel.Location = new System.Drawing.Point(8, 27);
			this.TXPBsSuccessLabel.Name = "TXPBsSuccessLabel";
			this.TXPBsSuccessLabel.Size = new System.Drawing.Size(80, 14);
			this.TXPBsSuccessLabel.TabIndex = 21;
			this.TXPBsSuccessLabel.Text = "PBs Success:";
			// 
			// ConnectionInformationTab
			// 
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "ConnectionInformationTab";
			this.grpTxStats.ResumeLayout(false);
			this.grpRxStats.ResumeLayout(false);
			this.grpChannelStats.ResumeLayout(false);
			this.grpAvgBER.ResumeLayout(false);

		}
		#endregion
	}
}
