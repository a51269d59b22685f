/*
 * A Windows Forms user control that lays out four group boxes (link characteristics, Ethernet
 * controls, command options and statistics) plus a status label, and turns its two button clicks
 * into one custom notification. Each click builds a CustomEventArgs carrying a numeric tEventType
 * code and the text "<button name>_Click", then raises OnEventNotification with the control as
 * sender. Nothing in this code writes the speed, duplex, address or statistics boxes. The host
 * reads the combo and radio selections and fills the read-only fields through the public control
 * fields. Handlers must be attached after construction, because the constructor resets the event
 * to null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace FunctionalTabs
{
	public class LinkInformationTab : System.Windows.Forms.UserControl
	{
		//Declare all controls used on this tab.
		public System.Windows.Forms.GroupBox grpEthernetCtrls;
		/// <summary>
		/// Controls are public fields so the host can read selections and write results directly;
		/// only the two port labels are private.
		/// </summary>
		public System.Windows.Forms.Button btnRetrieve;
		public System.Windows.Forms.TextBox txtDestinationDuplex;
		public System.Windows.Forms.TextBox txtDestinationSpeed;
		public System.Windows.Forms.Label lblDestinationDuplex;
		public System.Windows.Forms.Label lblDestinationSpeed;
		public System.Windows.Forms.TextBox txtSourceDuplex;
		public System.Windows.Forms.Label lblSourceDuplex;
		public System.Windows.Forms.TextBox txtSourceSpeed;
		public System.Windows.Forms.Label lblSourceSpeed;
		private System.Windows.Forms.Label lblSrcPort;
		public System.Windows.Forms.ComboBox mCboSrcPort;
		private System.Windows.Forms.Label lblPeerPort;
		public System.Windows.Forms.ComboBox mCboPeerPort;
		public System.Windows.Forms.GroupBox grpLnkCharacteristics;
		public System.Windows.Forms.RadioButton rdLinkCharsTx;
		public System.Windows.Forms.RadioButton rdLinkCharsRx;
		public System.Windows.Forms.ComboBox cmbDestinationAddress;
		public System.Windows.Forms.Label lblDestinationAddr;
		public System.Windows.Forms.TextBox txtSourceAddr;
		public System.Windows.Forms.Label lblSourceAddr;
		public System.Windows.Forms.GroupBox grpControls;
		public System.Windows.Forms.RadioButton rdRetrieveStats;
		public System.Windows.Forms.RadioButton rdClearErrorStats;
		public System.Windows.Forms.Button btnExecute;
		public System.Windows.Forms.GroupBox grpStatistics;
		public System.Windows.Forms.Label lblAvgAvailMargin;
		public System.Windows.Forms.TextBox txtAvgAvailMargin;
		public System.Windows.Forms.TextBox txtAvgOutputPowerPerCarrier;
		public System.Windows.Forms.TextBox txtAvgAttenuationPerCarrier;
		public System.Windows.Forms.TextBox txtAvgSNRPerCarrier;
		public System.Windows.Forms.TextBox txtAvgBitsPerCarrier;
		public System.Windows.Forms.TextBox txtAvgDestPBCRCErrorRate;
		public System.Windows.Forms.TextBox txtAvgSrcPBCRCErrorRate;
		public System.Windows.Forms.TextBox txtAvgPreFECBitErrorRate;
		public System.Windows.Forms.Label lblAvgAttenuationPerCarrier;
		public System.Windows.Forms.Label lblAvgBitsPerCarrier;
		public System.Windows.Forms.Label lblAvgSrcPBCRCErrorRate;
		public System.Windows.Forms.Label lblAvgOutputPowerPerCarrier;
		public System.Windows.Forms.Label lblAvgDestPBCRCErrorRate;
		public System.Windows.Forms.Label lblAvgSNRPerCarrier;
		public System.Windows.Forms.Label lblAvgPreFECBitErrorRate;
		public System.Windows.Forms.Label lblLnkStatsStatus;

		/// <summary>
		/// Nothing here assigns this container, so it stays null unless designer-added components
		/// create it, and Dispose skips it while null.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Values run from 1, so eExecuteLinkInfoStats is 2. Handlers receive them cast to UInt32
		/// as the event code.
		/// </summary>
		public enum tEventType : int
		{
			eRetrieveLinkInfo = 1,
			eExecuteLinkInfoStats
		}

		public delegate void EventNotification(object pSourceObject, System.EventArgs pEventArgs);
		public event EventNotification OnEventNotification;
    
    #region ' Event handling code '
		//Create delegates and handlers to allow control events to be handled by an application/class that uses this component.

		private void btnRetrieve_Click(object pSourceObject, System.EventArgs pEventArg)
      {
      //Create and raise an event to notify the application/class of this click.
          CustomEventArgs CustomEventArg;
          // A Retrieve click yields code 1 with the text "btnRetrieve_Click".
          CustomEventArg = new CustomEventArgs((UInt32) tEventType.eRetrieveLinkInfo,
          this.btnRetrieve.Name + "_Click");
          // Without this check, clicking with no subscriber would throw a NullReferenceException.
          if (OnEventNotification != null) 
          {
              OnEventNotification(this, CustomEventArg);
          }
      }

		private void btnExecute_Click(object pSourceObject, System.EventArgs pEventArg)
      {
      //Create and raise an event to notify the application/class of this click.
          CustomEventArgs CustomEventArg;
          // An Execute click yields code 2. The event does not say which option is chosen, so the
          // host must inspect rdClearErrorStats (checked by default) or rdRetrieveStats itself.
          CustomEventArg = new CustomEventArgs((UInt32) tEventType.eExecuteLinkInfoStats,
          this.btnExecute.Name + "_Click");
          if (OnEventNotification != null) 
          {
              OnEventNotification(this, CustomEventArg);
          }
      }

    #endregion

			public LinkInformationTab()
			{
				// Clears any handler, so subscribers attached before this point are lost.
				OnEventNotification = null;
				InitializeComponent();
			}
      
			#region " Component designer generated code "
			//Required by the Windows Form Designer
			protected override void Dispose(bool disposing)
			{
				// Only an explicit Dispose call releases the component container; the finalizer
				// path skips it.
				if (disposing)
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				// Always runs, so the base control and its child controls are released in both
				// paths.
				base.Dispose(disposing);
			}
      
			//NOTE: The following procedure is required by the Windows Form Designer
			//It can be modified using the Windows Form Designer.  
			//Do not modify it using the code editor.
			private void InitializeComponent()
			{
				this.grpEthernetCtrls = new System.Windows.Forms.GroupBox();
				this.btnRetrieve = new System.Windows.Forms.Button();
				this.txtDestinationDuplex = new System.Windows.Forms.TextBox();
				this.txtDestinationSpeed = new System.Windows.Forms.TextBox();
				this.lblDestinationDuplex = new System.Windows.Forms.Label();
				this.lblDestinationSpeed = new System.Windows.Forms.Label();
				this.txtSourceDuplex = new System.Windows.Forms.TextBox();
				this.lblSourceDuplex = new System.Windows.Forms.Label();
				this.txtSourceSpeed = new System.Windows.Forms.TextBox();
				this.lblSourceSpeed = new System.Windows.Forms.Label();
				this.lblSrcPort = new System.Windows.Forms.Label();
				this.mCboSrcPort = new System.Windows.Forms.ComboBox();
				this.lblPeerPort = new System.Windows.Forms.Label();
				this.mCboPeerPort = new System.Windows.Forms.ComboBox();
				this.grpLnkCharacteristics = new System.Windows.Forms.GroupBox();
				this.rdLinkCharsTx = new System.Windows.Forms.RadioButton();
				this.rdLinkCharsRx = new System.Windows.Forms.RadioButton();
				this.cmbDestinationAddress = new System.Windows.Forms.ComboBox();
				this.lblDestinationAddr = new System.Windows.Forms.Label();
				this.txtSourceAddr = new System.Windows.Forms.TextBox();
				this.lblSourceAddr = new System.Windows.Forms.Label();
				this.grpControls = new System.Windows.Forms.GroupBox();
				this.rdRetrieveStats = new System.Windows.Forms.RadioButton();
				this.rdClearErrorStats = new System.Windows.Forms.RadioButton();
				this.btnExecute = new System.Windows.Forms.Button();
				this.grpStatistics = new System.Windows.Forms.GroupBox();
				this.lblAvgAvailMargin = new System.Windows.Forms.Label();
				this.txtAvgAvailMargin = new System.Windows.Forms.TextBox();
				this.txtAvgOutputPowerPerCarrier = new System.Windows.Forms.TextBox();
				this.txtAvgAttenuationPerCarrier = new System.Windows.Forms.TextBox();
				this.txtAvgSNRPerCarrier = new System.Windows.Forms.TextBox();
				this.txtAvgBitsPerCarrier = new System.Windows.Forms.TextBox();
				this.txtAvgDestPBCRCErrorRate = new System.Windows.Forms.TextBox();
				this.txtAvgSrcPBCRCErrorRate = new System.Windows.Forms.TextBox();
				this.txtAvgPreFECBitErrorRate = new System.Windows.Forms.TextBox();
				this.lblAvgAttenuationPerCarrier = new System.Windows.Forms.Label();
				this.lblAvgBitsPerCarrier = new System.Windows.Forms.Label();
				this.lblAvgSrcPBCRCErrorRate = new System.Windows.Forms.Label();
				this.lblAvgOutputPowerPerCarrier = new System.Windows.Forms.Label();
				this.lblAvgDestPBCRCErrorRate = new System.Windows.Forms.Label();
				this.lblAvgSNRPerCarrier = new System.Windows.Forms.Label();
				this.lblAvgPreFECBitErrorRate = new System.Windows.Forms.Label();
				this.lblLnkStatsStatus = new System.Windows.Forms.Label();
				
				this.grpEthernetCtrls.SuspendLayout();
				this.grpLnkCharacteristics.SuspendLayout();
				this.grpControls.SuspendLayout();
				this.grpStatistics.SuspendLayout();
				this.SuspendLayout();

				//grpEthernetCtrls
				this.grpEthernetCtrls.Controls.Add(btnRetrieve);
				this.grpEthernetCtrls.Controls.Add(txtDestinationDuplex);
				this.grpEthernetCtrls.Controls.Add(txtDestinationSpeed);
				this.grpEthernetCtrls.Controls.Add(lblDestinationDuplex);
				this.grpEthernetCtrls.Controls.Add(lblDestinationSpeed);
				this.grpEthernetCtrls.Controls.Add(txtSourceDuplex);
				this.grpEthernetCtrls.Controls.Add(lblSourceDuplex);
				this.grpEthernetCtrls.Controls.Add(txtSourceSpeed);
				this.grpEthernetCtrls.Controls.Add(lblSourceSpeed);
				this.grpEthernetCtrls.Controls.Add(lblSrcPort);
				this.grpEthernetCtrls.Controls.Add(mCboSrcPort);
				this.grpEthernetCtrls.Controls.Add(lblPeerPort);
				this.grpEthernetCtrls.Controls.Add(mCboPeerPort);
				
				this.grpEthernetCtrls.Location = new System.Drawing.Point(304, 16);
				this.grpEthernetCtrls.Name = "grpEthernetCtrls";
				this.grpEthernetCtrls.Size = new System.Drawing.Size(472, 112);
				this.grpEthernetCtrls.TabIndex = 15;
				this.grpEthernetCtrls.TabStop = false;
				this.grpEthernetCtrls.Text = "Ethernet Controls";

				//btnRetrieve
				this.btnRetrieve.Location = new System.Drawing.Point(376, 80);
				this.btnRetrieve.Name = "btnRetrieve";
				this.btnRetrieve.TabIndex = 8;
				this.btnRetrieve.Text = "&Retrieve";
				this.btnRetrieve.Click += new System.EventHandler(btnRetrieve_Click);

				//txtDestinationDuplex
				this.txtDestinationDuplex.Location = new System.Drawing.Point(344, 48);
				this.txtDestinationDuplex.Name = "txtDestinationDuplex";
				this.txtDestinationDuplex.ReadOnly = true;
				this.txtDestinationDuplex.Size = new System.Drawing.Size(112, 20);
				this.txtDestinationDuplex.TabIndex = 7;
				this.txtDestinationDuplex.Text = "";
				
				//txtDestinationSpeed
				this.txtDestinationSpeed.Location = new System.Drawing.Point(344, 24);
				this.txtDestinationSpeed.Name = "txtDestinationSpeed";
				this.txtDestinationSpeed.ReadOnly = true;
				this.txtDestinationSpeed.Size = new System.Drawing.Size(112, 20);
				this.txtDestinationSpeed.TabIndex = 6;
				this.txtDestinationSpeed.Text = "";
				
				//lblDestinationDuplex
				this.lblDestinationDuplex.Location = new System.Drawing.Point(240, 48);
				this.lblDestinationDuplex.Name = "lblDestinationDuplex";
				this.lblDestinationDuplex.Size = new System.Drawing.Size(102, 23);
				this.lblDestinationDuplex.TabIndex = 5;
				this.lblDestinationDuplex.Text = "Destination Duplex";
				
				//lblDestinationSpeed
				this.lblDestinationSpeed.Location = new System.Drawing.Point(240, 24);
				this.lblDestinationSpeed.Name = "lblDestinationSpeed";
				this.lblDestinationSpeed.Size = new System.Drawing.Size(97, 23);
				this.lblDestinationSpeed.TabIndex = 4;
				this.lblDestinationSpeed.Text = "Destination Speed";
				
				//txtSourceDuplex
				this.txtSourceDuplex.Location = new System.Drawing.Point(112, 48);
				this.txtSourceDuplex.Name = "txtSourceDuplex";
				this.txtSourceDuplex.ReadOnly = true;
				this.txtSourceDuplex.Size = new System.Drawing.Size(112, 20);
				this.txtSourceDuplex.TabIndex = 3;
				this.txtSourceDuplex.Text = "";
				
				//lblSourceDuplex
				this.lblSourceDuplex.Location = new System.Drawing.Point(16, 48);
				this.lblSourceDuplex.Name = "lblSourceDuplex";
				this.lblSourceDuplex.Size = new System.Drawing.Size(88, 23);
				this.lblSourceDuplex.TabIndex = 2;
				this.lblSourceDuplex.Text = "Source Duplex";
				
				//txtSourceSpeed
				this.txtSourceSpeed.Location = new System.Drawing.Point(112, 24);
				this.txtSourceSpeed.Name = "txtSourceSpeed";
				this.txtSourceSpeed.ReadOnly = true;
				this.txtSourceSpeed.Size = new System.Drawing.Size(112, 20);
				this.txtSourceSpeed.TabIndex = 1;
				this.txtSourceSpeed.Text = "";
				
				//lblSourceSpeed
				this.lblSourceSpeed.Location = new System.Drawing.Point(16, 24);
				this.lblSourceSpeed.Name = "lblSourceSpeed";
				this.lblSourceSpeed.Size = new System.Drawing.Size(88, 23);
				this.lblSourceSpeed.TabIndex = 0;
				this.lblSourceSpeed.Text = "Source Speed";

				//lblSrcPort
				this.lblSrcPort.Name = "lblSrcPort";
				this.lblSrcPort.Location = new System.Drawing.Point(16, 80);
				this.lblSrcPort.Size = new System.Drawing.Size(88, 23);
				this.lblSrcPort.Text = "Source Port";

				//mCboSrcPort
				this.mCboSrcPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.mCboSrcPort.Name = "mCboSrcPort";
				this.mCboSrcPort.Location = new System.Drawing.Point(112, 80);
				this.mCboSrcPort.Size = new System.Drawing.Size(100, 21);

				//lblPeerPort
				this.lblPeerPort.Name = "lblPeerPort";
				this.lblPeerPort.Location = new System.Drawing.Point(220, 80);
				this.lblPeerPort.Size = new System.Drawing.Size(56, 23);
				this.lblPeerPort.Text = "Peer Port";

				//mCboPeerPort
				this.mCboPeerPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.mCboPeerPort.Name = "mCboPeerPort";
				this.mCboPeerPort.Location = new System.Drawing.Point(276, 80);
				this.mCboPeerPort.Size = new System.Drawing.Size(96, 21);

				//grpLnkCharacteristics
				this.grpLnkCharacteristics.Controls.Add(rdLinkCharsTx);
				this.grpLnkCharacteristics.Controls.Add(rdLinkCharsRx);
				this.grpLnkCharacteristics.Controls.Add(cmbDestinationAddress);
				this.grpLnkCharacteristics.Controls.Add(lblDestinationAddr);
				this.grpLnkCharacteristics.Controls.Add(txtSourceAddr);
				this.grpLnkCharacteristics.Controls.Add(lblSourceAddr);
				
				this.grpLnkCharacteristics.Location = new System.Drawing.Point(8, 16);
				this.grpLnkCharacteristics.Name = "grpLnkCharacteristics";
				this.grpLnkCharacteristics.Size = new System.Drawing.Size(296, 112);
				this.grpLnkCharacteristics.TabIndex = 14;
				this.grpLnkCharacteristics.TabStop = false;
				this.grpLnkCharacteristics.Text = "Link Characteristics";
				
				//rdLinkCharsTx
				this.rdLinkCharsTx.Checked = true;
				this.rdLinkCharsTx.Location = new System.Drawing.Point(152, 80);
				this.rdLinkCharsTx.Name = "rdLinkCharsTx";
				this.rdLinkCharsTx.TabIndex = 7;
				this.rdLinkCharsTx.TabStop = true;
				this.rdLinkCharsTx.Text = "Tx Stats";
				
				//rdLinkCharsRx
				this.rdLinkCharsRx.Location = new System.Drawing.Point(24, 80);
				this.rdLinkCharsRx.Name = "rdLinkCharsRx";
				this.rdLinkCharsRx.TabIndex = 6;
				this.rdLinkCharsRx.Text = "Rx Stats";

				//cmbDestinationAddress
				this.cmbDestinationAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cmbDestinationAddress.ImeMode = System.Windows.Forms.ImeMode.Disable;
				this.cmbDestinationAddress.Location = new System.Drawing.Point(120, 48);
				this.cmbDestinationAddress.Name = "cmbDestinationAddress";
				this.cmbDestinationAddress.Size = new System.Drawing.Size(160, 21);
				this.cmbDestinationAddress.TabIndex = 5;

				//lblDestinationAddr
				this.lblDestinationAddr.Location = new System.Drawing.Point(8, 48);
				this.lblDestinationAddr.Name = "lblDestinationAddr";
				this.lblDestinationAddr.Size = new System.Drawing.Size(112, 23);
				this.lblDestinationAddr.TabIndex = 4;
				this.lblDestinationAddr.Text = "Peer Address";

				//txtSourceAddr
				this.txtSourceAddr.Location = new System.Drawing.Point(120, 24);
				this.txtSourceAddr.Name = "txtSourceAddr";
				this.txtSourceAddr.ReadOnly = true;
				this.txtSourceAddr.Size = new System.Drawing.Size(160, 20);
				this.txtSourceAddr.TabIndex = 3;
				this.txtSourceAddr.Text = "";
				
				//lblSourceAddr
				this.lblSourceAddr.Location = new System.Drawing.Point(8, 24);
				this.lblSourceAddr.Name = "lblSourceAddr";
				this.lblSourceAddr.Size = new System.Drawing.Size(104, 23);
				this.lblSourceAddr.TabIndex = 1;
				this.lblSourceAddr.Text = "Source Address";
				
				//grpControls
				this.grpControls.Controls.Add(rdRetrieveStats);
				this.grpControls.Controls.Add(rdClearErrorStats);
				this.grpControls.Controls.Add(btnExecute);
				
				this.grpControls.Location = new System.Drawing.Point(8, 128);
				this.grpControls.Name = "grpControls";
				this.grpControls.Size = new System.Drawing.Size(184, 138);
				this.grpControls.TabIndex = 16;
				this.grpControls.TabStop = false;
				this.grpControls.Text = "Controls";
				
				//rdRetrieveStats
				this.rdRetrieveStats.Location = new System.Drawing.Point(32, 64);
				this.rdRetrieveStats.Name = "rdRetrieveStats";
				this.rdRetrieveStats.Size = new System.Drawing.Size(128, 24);
				this.rdRetrieveStats.TabIndex = 4;
				this.rdRetrieveStats.Text = "Retrieve &Statistics";
				
				//rdClearErrorStats
				this.rdClearErrorStats.Checked = true;
				this.rdClearErrorStats.Location = new System.Drawing.Point(32, 24);
				this.rdClearErrorStats.Name = "rdClearErrorStats";
				this.rdClearErrorStats.Size = new System.Drawing.Size(136, 24);
				this.rdClearErrorStats.TabIndex = 3;
				this.rdClearErrorStats.TabStop = true;
				this.rdClearErrorStats.Text = "C&lear Error Statistics";
				
				//btnExecute
				this.btnExecute.Location = new System.Drawing.Point(48, 104);
				this.btnExecute.Name = "btnExecute";
				this.btnExecute.TabIndex = 2;
				this.btnExecute.Text = "E&xecute";
				this.btnExecute.Click += new System.EventHandler(btnExecute_Click);

				//grpStatistics
				this.grpStatistics.Controls.Add(lblAvgAvailMargin);
				this.grpStatistics.Controls.Add(txtAvgAvailMargin);
				this.grpStatistics.Controls.Add(txtAvgOutputPowerPerCarrier);
				this.grpStatistics.Controls.Add(txtAvgAttenuationPerCarrier);
				this.grpStatistics.Controls.Add(txtAvgSNRPerCarrier);
				this.grpStatistics.Controls.Add(txtAvgBitsPerCarrier);
				this.grpStatistics.Controls.Add(txtAvgDestPBCRCErrorRate);
				this.grpStatistics.Controls.Add(txtAvgSrcPBCRCErrorRate);
				this.grpStatistics.Controls.Add(txtAvgPreFECBitErrorRate);
				this.grpStatistics.Controls.Add(lblAvgAttenuationPerCarrier);
				this.grpStatistics.Controls.Add(lblAvgBitsPerCarrier);
				this.grpStatistics.Controls.Add(lblAvgSrcPBCRCErrorRate);
				this.grpStatistics.Controls.Add(lblAvgOutputPowerPerCarrier);
				this.grpStatistics.Controls.Add(lblAvgDestPBCRCErrorRate);
				this.grpStatistics.Controls.Add(this.lblAvgSNRPerCarrier);
				this.grpStatistics.Controls.Add(this.lblAvgPreFECBitErrorRate);
				
				this.grpStatistics.Location = new System.Drawing.Point(192, 128);
				this.grpStatistics.Name = "grpStatistics";
				this.grpStatistics.Size = new System.Drawing.Size(584, 138);
				this.grpStatistics.TabIndex = 17;
				this.grpStatistics.TabStop = false;
				this.grpStatistics.Text = "Statistics";
				
				//lblAvgAvailMargin
				this.lblAvgAvailMargin.Location = new System.Drawing.Point(16, 112);
				this.lblAvgAvailMargin.Name = "lblAvgAvailMargin";
				this.lblAvgAvailMargin.Size = new System.Drawing.Size(167, 23);
				this.lblAvgAvailMargin.TabIndex = 15;
				this.lblAvgAvailMargin.Text = "Avg. Available Margin";
				
				//txtAvgAvailMargin
				this.txtAvgAvailMargin.Location = new System.Drawing.Point(184, 112);
				this.txtAvgAvailMargin.Name = "txtAvgAvailMargin";
				this.txtAvgAvailMargin.ReadOnly = true;
				this.txtAvgAvailMargin.Size = new System.Drawing.Size(64, 20);
				this.txtAvgAvailMargin.TabIndex = 14;
				this.txtAvgAvailMargin.Text = "";
				
				//txtAvgOutputPowerPerCarrier
				this.txtAvgOutputPowerPerCarrier.Location = new System.Drawing.Point(504, 112);
				this.txtAvgOutputPowerPerCarrier.Name = "txtAvgOutputPowerPerCarrier";
				this.txtAvgOutputPowerPerCarrier.ReadOnly = true;
				this.txtAvgOutputPowerPerCarrier.Size = new System.Drawing.Size(64, 20);
				this.txtAvgOutputPowerPerCarrier.TabIndex = 13;
				this.txtAvgOutputPowerPerCarrier.Text = "";
				
				//txtAvgAttenuationPerCarrier
				this.txtAvgAttenuationPerCarrier.Location = new System.Drawing.Point(504, 88);
				this.txtAvgAttenuationPerCarrier.Name = "txtAvgAttenuationPerCarrier";
				this.txtAvgAttenuationPerCarrier.ReadOnly = true;
				this.txtAvgAttenuationPerCarrier.Size = new System.Drawing.Size(64, 20);
				this.txtAvgAttenuationPerCarrier.TabIndex = 12;
				this.txtAvgAttenuationPerCarrier.Text = "";
				
				//txtAvgSNRPerCarrier
				this.txtAvgSNRPerCarrier.Location = new System.Drawing.Point(504, 48);
				this.txtAvgSNRPerCarrier.Name = "txtAvgSNRPerCarrier";
				this.txtAvgSNRPerCarrier.ReadOnly = true;
				this.txtAvgSNRPerCarrier.Size = new System.Drawing.Size(64, 20);
				this.txtAvgSNRPerCarrier.TabIndex = 11;
				this.txtAvgSNRPerCarrier.Text = "";
				
				//txtAvgBitsPerCarrier
				this.txtAvgBitsPerCarrier.Location = new System.Drawing.Point(504, 24);
				this.txtAvgBitsPerCarrier.Name = "txtAvgBitsPerCarrier";
				this.txtAvgBitsPerCarrier.ReadOnly = true;
				this.txtAvgBitsPerCarrier.Size = new System.Drawing.Size(64, 20);
				this.txtAvgBitsPerCarrier.TabIndex = 10;
				this.txtAvgBitsPerCarrier.Text = "";
				
				//txtAvgDestPBCRCErrorRate
				this.txtAvgDestPBCRCErrorRate.Location = new System.Drawing.Point(184, 88);
				this.txtAvgDestPBCRCErrorRate.Name = "txtAvgDestPBCRCErrorRate";
				this.txtAvgDestPBCRCErrorRate.ReadOnly = true;
				this.txtAvgDestPBCRCErrorRate.Size = new System.Drawing.Size(64, 20);
				this.txtAvgDestPBCRCErrorRate.TabIndex = 9;
				this.txtAvgDestPBCRCErrorRate.Text = "";
				
				//txtAvgSrcPBCRCErrorRate
				this.txtAvgSrcPBCRCErrorRate.Location = new System.Drawing.Point(184, 48);
				this.txtAvgSrcPBCRCErrorRate.Name = "txtAvgSrcPBCRCErrorRate";
				this.txtAvgSrcPBCRCErrorRate.ReadOnly = true;
				this.txtAvgSrcPBCRCErrorRate.Size = new System.Drawing.Size(64, 20);
				this.txtAvgSrcPBCRCErrorRate.TabIndex = 8;
				this.txtAvgSrcPBCRCErrorRate.Text = "";
				
				//txtAvgPreFECBitErrorRate
				this.txtAvgPreFECBitErrorRate.Location = new System.Drawing.Point(184, 24);
				this.txtAvgPreFECBitErrorRate.Name = "txtAvgPreFECBitErrorRate";
				this.txtAvgPreFECBitErrorRate.ReadOnly = true;
				this.txtAvgPreFECBitErrorRate.Size = new System.Drawing.Size(64, 20);
				this.txtAvgPreFECBitErrorRate.TabIndex = 7;
				this.txtAvgPreFECBitErrorRate.Text = "";
				
				//lblAvgAttenuationPerCarrier
				this.lblAvgAttenuationPerCarrier.Location = new System.Drawing.Point(320, 88);
				this.lblAvgAttenuationPerCarrier.Name = "lblAvgAttenuationPerCarrier";
				this.lblAvgAttenuationPerCarrier.Size = new System.Drawing.Size(167, 23);
				this.lblAvgAttenuationPerCarrier.TabIndex = 6;
				this.lblAvgAttenuationPerCarrier.Text = "Avg. Attenuation/Carrier";
				
				//lblAvgBitsPerCarrier
				this.lblAvgBitsPerCarrier.Location = new System.Drawing.Point(320, 24);
				this.lblAvgBitsPerCarrier.Name = "lblAvgBitsPerCarrier";
				this.lblAvgBitsPerCarrier.Size = new System.Drawing.Size(167, 23);
				this.lblAvgBitsPerCarrier.TabIndex = 5;
				this.lblAvgBitsPerCarrier.Text = "Avg. Bits/Carrier";
				
				//lblAvgSrcPBCRCErrorRate
				this.lblAvgSrcPBCRCErrorRate.Location = new System.Drawing.Point(16, 48);
				this.lblAvgSrcPBCRCErrorRate.Name = "lblAvgSrcPBCRCErrorRate";
				this.lblAvgSrcPBCRCErrorRate.Size = new System.Drawing.Size(167, 23);
				this.lblAvgSrcPBCRCErrorRate.TabIndex = 4;
				this.lblAvgSrcPBCRCErrorRate.Text = "Avg. Source PB CRC Error Rate";
				
				//lblAvgOutputPowerPerCarrier
				this.lblAvgOutputPowerPerCarrier.Location = new System.Drawing.Point(320, 112);
				this.lblAvgOutputPowerPerCarrier.Name = "lblAvgOutputPowerPerCarrier";
				this.lblAvgOutputPowerPerCarrier.Size = new System.Drawing.Size(167, 23);
				this.lblAvgOutputPowerPerCarrier.TabIndex = 3;
				this.lblAvgOutputPowerPerCarrier.Text = "Avg. Output Power/Carrier";
				
				//lblAvgDestPBCRCErrorRate
				this.lblAvgDestPBCRCErrorRate.Location = new System.Drawing.Point(16, 88);
				this.lblAvgDestPBCRCErrorRate.Name = "lblAvgDestPBCRCErrorRate";
				this.lblAvgDestPBCRCErrorRate.Size = new System.Drawing.Size(167, 23);
				this.lblAvgDestPBCRCErrorRate.TabIndex = 2;
				this.lblAvgDestPBCRCErrorRate.Text = "Avg.Dest PB CRC Error Rate";
				
				//lblAvgSNRPerCarrier
				this.lblAvgSNRPerCarrier.Location = new System.Drawing.Point(320, 48);
				this.lblAvgSNRPerCarrier.Name = "lblAvgSNRPerCarrier";
				this.lblAvgSNRPerCarrier.Size = new System.Drawing.Size(167, 23);
				this.lblAvgSNRPerCarrier.TabIndex = 1;
				this.lblAvgSNRPerCarrier.Text = "Avg. SNR/Carrier";
				
				//lblAvgPreFECBitErrorRate
				this.lblAvgPreFECBitErrorRate.Location = new System.Drawing.Point(16, 24);
				this.lblAvgPreFECBitErrorRate.Name = "lblAvgPreFECBitErrorRate";
				this.lblAvgPreFECBitErrorRate.Size = new System.Drawing.Size(167, 23);
				this.lblAvgPreFECBitErrorRate.TabIndex = 0;
				this.lblAvgPreFECBitErrorRate.Text = "Avg. Pre-FEC Bit Error Rate";
				
				//lblLnkStatsStatus
				this.lblLnkStatsStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
				this.lblLnkStatsStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
				this.lblLnkStatsStatus.Location = new System.Drawing.Point(176, 304);
				this.lblLnkStatsStatus.Name = "lblLnkStatsStatus";
				this.lblLnkStatsStatus.Size = new System.Drawing.Size(440, 56);
				this.lblLnkStatsStatus.TabIndex = 18;
				this.lblLnkStatsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

				this.Controls.Add(grpEthernetCtrls);
				this.Controls.Add(grpLnkCharacteristics);
				this.Controls.Add(grpControls);
				this.Controls.Add(grpStatistics);
				this.Controls.Add(lblLnkStatsStatus);

				this.Location = new System.Drawing.Point(24, 64);
				this.Name = "LinkInformationTab";
				this.Size = new System.Drawing.Size(784, 458);

				this.grpEthernetCtrls.ResumeLayout(false);
				this.grpLnkCharacteristics.ResumeLayout(false);
				this.grpControls.ResumeLayout(false);
				this.grpStatistics.ResumeLayout(false);
				this.ResumeLayout(false);
			}
			#endregion
	}
}
