/*
 * Extends the base device configuration tab with a tone mask selector, a transmit power offset
 * box, three option check boxes and a blank device picture. It also wires the inherited EnableMDU
 * and MDUmaster check boxes to handlers that set the MDU mode. Master mode, carrying the SNID text
 * converted to a number, is sent only when both boxes are checked. Otherwise MDUmaster's handler
 * sends slave mode with SNID 0, and EnableMDU's handler sends non-MDU mode when unchecked or slave
 * mode when checked. Each mode change updates the static SNID display, the bridge tab's SA address
 * learning display and the multi-channel config object together.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
	public partial class DeviceConfigurationTab : FunctionalTabs.Base_DeviceConfigurationTab 
	{
		private System.Windows.Forms.PictureBox picAVDevice;

		/// <summary>
		/// Receives the mode number and SNID on every MDU mode change; both MDU handlers call it
		/// and pBridgeInformationTab without a null check, so both must be set before either box
		/// changes state.
		/// </summary>
		public MultiChannelsMasterSlaveCustomerConfig pMultiChanMasterSlaveConfig;
		public Base_BridgeInformationTab  pBridgeInformationTab; 

        public System.Windows.Forms.GroupBox ToneMaskSelectGroup;	
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.ComboBox PhySyncRef_ComboBox;		
		public System.Windows.Forms.ComboBox ToneMask_ComboBox;
        public System.Windows.Forms.GroupBox MiscOptions_GroupBox;
        public System.Windows.Forms.CheckBox EnableRoundRobinSlotSelection_CheckBox;
        public System.Windows.Forms.CheckBox Enable1ToManyBidirectional_CheckBox;
        /// <summary>
        /// Its layout is set twice during initialization; the second block wins, placing it at (8,
        /// 72) with tab index 3.
        /// </summary>
        public System.Windows.Forms.CheckBox EnableSlaveTransmitWithRtsCts_checkBox;		
        private System.Windows.Forms.Label TxPowerOffsetLabel;
        /// <summary>
        /// Limited to four characters and starts at "0".
        /// </summary>
        public System.Windows.Forms.TextBox TxPowerOffsetText;
		
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run first because it creates ToneMask_ComboBox and sizes
		/// picAVDevice to 50 by 48, which the next two calls rely on, so the blank bitmap comes out
		/// 50 by 48.
		/// </summary>
		public DeviceConfigurationTab() :
            base()
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent ();

            // Intialize ToneMask ComboBox starts here
            IntializeToneMaskComboBox ();
            // Intialize ToneMask ComboBox ends here
		
			UpdatepicAVDevice();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the components container; a finalizer pass
			// (disposing false) skips it but still reaches the base.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        public void OnChange_ToneMaskComboBox ()
        {
            // Holds 0 for the default mask or 1 for the 5-to-10/14-to-23 mask, in the order
            // IntializeToneMaskComboBox adds them, or -1 when nothing is selected.
            int nComboBoxIndexValue = ToneMask_ComboBox.SelectedIndex;
         }

		/// <summary>
		/// Runs on every MDUmaster change, even while EnableMDU is off, and then takes the else
		/// branch.
		/// </summary>
		private void MDUmaster_CheckedChanged(object pSourceObject, System.EventArgs pEventArgs)
		{
			if (MDUmaster.Checked && EnableMDU.Checked)
			{
				DisplayMDUStaticSNID(true);
				pBridgeInformationTab.DisplaySAAddressLearning(true);

				// call pMultiChanMasterSlaveConfig to trigger config mode
				pMultiChanMasterSlaveConfig.DisplayCurrentConfigMode((int) enumMultiChannlesMode.enMasterMode, this.ConvertSnidText2Number ());
			}
			else
			{
				DisplayMDUStaticSNID(false);
				pBridgeInformationTab.DisplaySAAddressLearning(false);
				// call pMultiChanMasterSlaveConfig to trigger config mode
				pMultiChanMasterSlaveConfig.DisplayCurrentConfigMode((int) enumMultiChannlesMode.enSlaveMode, 0);				
			}
		}

		private void EnableMDU_CheckedChanged(object pSourceObject, System.EventArgs pEventArgs)
		{
		    // The Indeterminate state matches neither case, so it leaves every control and mode as
		    // it was.
		    switch (EnableMDU.CheckState)
			{
				case System.Windows.Forms.CheckState.Unchecked:
					MDUmaster.Visible = false;
					MDUslave.Visible  = false;	
					chkBlockMME.Visible = false;
					chkMmePrecedenceOverData.Visible = false;
	
					grpCommunicationMdm.Enabled = false;

					// Turning MDU off always shows non-MDU mode, whatever MDUmaster holds.
					DisplayMDUStaticSNID(false);
					pBridgeInformationTab.DisplaySAAddressLearning(false);

					// call pMultiChanMasterSlaveConfig to trigger config mode
					pMultiChanMasterSlaveConfig.DisplayCurrentConfigMode((int) enumMultiChannlesMode.enNonMDUMode, 0);

					break;

				case System.Windows.Forms.CheckState.Checked:

					MDUmaster.Visible = true;
					MDUslave.Visible  = true;		
					chkBlockMME.Visible = true;
                    chkMmePrecedenceOverData.Visible = true;
	
					grpCommunicationMdm.Enabled = true;

					// Re-enabling MDU restores the role MDUmaster still holds, and for master it
					// converts the SNID text as it stands now.
					if (MDUmaster.Checked)
					{
						DisplayMDUStaticSNID(true);
						pBridgeInformationTab.DisplaySAAddressLearning(true);

						// call pMultiChanMasterSlaveConfig to trigger config mode
						pMultiChanMasterSlaveConfig.DisplayCurrentConfigMode((int) enumMultiChannlesMode.enMasterMode, this.ConvertSnidText2Number ());
				    }
					else
					{
						DisplayMDUStaticSNID(false);
						pBridgeInformationTab.DisplaySAAddressLearning(false);	
						// call pMultiChanMasterSlaveConfig to trigger config mode
						pMultiChanMasterSlaveConfig.DisplayCurrentConfigMode((int) enumMultiChannlesMode.enSlaveMode, 0);
					}

					break;
			}
		}
	
		// Initialize ToneMask CombBox
		private unsafe void IntializeToneMaskComboBox () 
		{
            // The entries follow enum order, so index 0 is the default mask; setting Text to entry
            // 0 makes the default show at start.
            object []valueArray = new object [2];

            valueArray[0] = new String(ForInitializingToneMaskComboBox ((int)ToneMasks.enDefault_ToneMask));
            valueArray[1] = new String(ForInitializingToneMaskComboBox ((int)ToneMasks.enToneMask_5_to_10_14_to_23));

            ToneMask_ComboBox.Items.AddRange (valueArray);

			ToneMask_ComboBox.Text = (string) valueArray[0];	
		}

		/// <summary>
		/// No device picture ships with the program, so a blank one of the box's size stands in.
		/// </summary>
		private void UpdatepicAVDevice()
		{
			picAVDevice.Image = new Bitmap(picAVDevice.Width, picAVDevice.Height);
		}

		private void EnableFlatPrescalerCheckBox_CheckedChanged(object pSourceObject, System.EventArgs pEventArgs)
		{		
		}


        /// <summary>
        /// Forwards to the public method so a user selection and an outside caller take the same
        /// path.
        /// </summary>
        private void ToneMask_ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            OnChange_ToneMaskComboBox ();
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picAVDevice = new System.Windows.Forms.PictureBox();
            this.ToneMaskSelectGroup = new System.Windows.Forms.GroupBox();
            this.MiscOptions_GroupBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ToneMask_ComboBox = new System.Windows.Forms.ComboBox();
            this.TxPowerOffsetLabel = new System.Windows.Forms.Label();
            this.TxPowerOffsetText = new System.Windows.Forms.TextBox();
            this.EnableRoundRobinSlotSelection_CheckBox = new System.Windows.Forms.CheckBox();
            this.Enable1ToManyBidirectional_CheckBox = new System.Windows.Forms.CheckBox();
            this.EnableSlaveTransmitWithRtsCts_checkBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picAVDevice)).BeginInit();
            this.groupBox18.SuspendLayout();
            this.groupBox37.SuspendLayout();
            this.MiscOptions_GroupBox.SuspendLayout();
            this.ToneMaskSelectGroup.SuspendLayout();
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.MiscOptions_GroupBox);
            this.groupBox18.Controls.Add(this.ToneMaskSelectGroup);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Controls.SetChildIndex(this.cmbMduSdramSize, 0);
            this.groupBox18.Controls.SetChildIndex(this.lblMduSdramSize, 0);
            this.MDUconfiguration.Controls.SetChildIndex(this.EnableMDU, 0);
            this.MDUconfiguration.Controls.SetChildIndex(this.MDUmaster, 0);
            this.MDUconfiguration.Controls.SetChildIndex(this.txtSNID, 0);
            this.MDUconfiguration.Controls.SetChildIndex(this.MDUslave, 0);
            this.MDUconfiguration.Controls.SetChildIndex(this.chkBlockMME, 0);
            this.MDUconfiguration.Controls.SetChildIndex(this.chkMmePrecedenceOverData, 0);
            this.groupBox18.Controls.SetChildIndex(this.txtSNIDValue, 0);
            this.groupBox18.Controls.SetChildIndex(this.lblSnid, 0);
            this.groupBox18.Controls.SetChildIndex(this.grpCommunicationMdm, 0);
            this.groupBox18.Controls.SetChildIndex(this.grpTxSelect, 0);
            this.groupBox18.Controls.SetChildIndex(this.cbConnectionId, 0);
            this.groupBox18.Controls.SetChildIndex(this.btnDisableTx, 0);
            this.groupBox18.Controls.SetChildIndex(this.chkSkipLSSetCkbit, 0);
            this.groupBox18.Controls.SetChildIndex(this.groupBox37, 0);
            this.groupBox18.Controls.SetChildIndex(this.MiscOptions_GroupBox, 0);
            this.groupBox18.Controls.SetChildIndex(this.ToneMaskSelectGroup, 0);
            // 
            // cmbMduSdramSize
            // 
            this.cmbMduSdramSize.Name = "cmbMduSdramSize";
            this.cmbMduSdramSize.Size = new System.Drawing.Size(112, 21);
            this.cmbMduSdramSize.Visible = false;
            // 
            // lblMduSdramSize
            // 
            this.lblMduSdramSize.Name = "lblMduSdramSize";
            this.lblMduSdramSize.Visible = false;
            // 
            // EnableMDU
            // 
            this.EnableMDU.Name = "EnableMDU";
            this.EnableMDU.CheckedChanged += new System.EventHandler(EnableMDU_CheckedChanged);
            // 
            // MDUmaster
            // 
            this.MDUmaster.Name = "MDUmaster";
            this.MDUmaster.CheckedChanged += new System.EventHandler(MDUmaster_CheckedChanged);
            // 
            // txtSNID
            // 
            this.txtSNID.Name = "txtSNID";
            this.txtSNID.TextChanged += new System.EventHandler(this.txtSNID_TextChanged);
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.picAVDevice);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Controls.SetChildIndex(this.picAVDevice, 0);
            // 
            // picAVDevice
            // 
            this.picAVDevice.Location = new System.Drawing.Point(302, 16);
            this.picAVDevice.Name = "picAVDevice";
            this.picAVDevice.Size = new System.Drawing.Size(50, 48);
            this.picAVDevice.TabIndex = 15;
            this.picAVDevice.TabStop = false;
            // 
            // EnableSlaveTransmitWithRtsCts_checkBox
            // 
            this.EnableSlaveTransmitWithRtsCts_checkBox.Location = new System.Drawing.Point(8, 24);
            this.EnableSlaveTransmitWithRtsCts_checkBox.Name = "EnableSlaveTransmitWithRtsCts_checkBox";
            this.EnableSlaveTransmitWithRtsCts_checkBox.Size = new System.Drawing.Size(160, 16);
            this.EnableSlaveTransmitWithRtsCts_checkBox.TabIndex = 33;
            this.EnableSlaveTransmitWithRtsCts_checkBox.Text = "Enable Upstream Rts-Cts";
            // 
            // MiscOptions_GroupBox
            // 
            this.MiscOptions_GroupBox.Controls.Add(this.EnableRoundRobinSlotSelection_CheckBox);
            this.MiscOptions_GroupBox.Controls.Add(this.Enable1ToManyBidirectional_CheckBox);
            this.MiscOptions_GroupBox.Controls.Add(this.EnableSlaveTransmitWithRtsCts_checkBox);
            this.MiscOptions_GroupBox.Location = new System.Drawing.Point(192, 184);
            this.MiscOptions_GroupBox.Name = "Misc Options";
            this.MiscOptions_GroupBox.Size = new System.Drawing.Size(156, 184);
            this.MiscOptions_GroupBox.TabIndex = 77;
            this.MiscOptions_GroupBox.TabStop = false;
            this.MiscOptions_GroupBox.Text = "Misc Options";
            // 
            // EnableRoundRobinSlotSelection_CheckBox
            // 
            this.EnableRoundRobinSlotSelection_CheckBox.Location = new System.Drawing.Point(8, 24);
            this.EnableRoundRobinSlotSelection_CheckBox.Name = "EnableRoundRobinSlotSelection_CheckBox";
            this.EnableRoundRobinSlotSelection_CheckBox.Size = new System.Drawing.Size(152, 16);
            this.EnableRoundRobinSlotSelection_CheckBox.TabIndex = 1;
            this.EnableRoundRobinSlotSelection_CheckBox.Text = "Enable Round Robin Slot";
            // 
            // Enable1ToManyBidirectional_CheckBox
            // 
            this.Enable1ToManyBidirectional_CheckBox.Location = new System.Drawing.Point(8, 48);
            this.Enable1ToManyBidirectional_CheckBox.Name = "Enable1ToManyBidirectional_CheckBox";
            this.Enable1ToManyBidirectional_CheckBox.Size = new System.Drawing.Size(152, 16);
            this.Enable1ToManyBidirectional_CheckBox.TabIndex = 2;
            this.Enable1ToManyBidirectional_CheckBox.Text = "1 To Many Bidirectional";
            //
            // EnableSlaveTransmitWithRtsCts_checkBox
            // 
            this.EnableSlaveTransmitWithRtsCts_checkBox.Location = new System.Drawing.Point(8, 72);
            this.EnableSlaveTransmitWithRtsCts_checkBox.Name = "EnableSlaveTransmitWithRtsCts_checkBox";
            this.EnableSlaveTransmitWithRtsCts_checkBox.Size = new System.Drawing.Size(152, 16);
            this.EnableSlaveTransmitWithRtsCts_checkBox.TabIndex = 3;
            this.EnableSlaveTransmitWithRtsCts_checkBox.Text = "Enable Upstream Rts-Cts";
            // 
            // ToneMaskSelectGroup
            // 
            this.ToneMaskSelectGroup.Controls.Add(this.label3);
            this.ToneMaskSelectGroup.Controls.Add(this.ToneMask_ComboBox);
            this.ToneMaskSelectGroup.Controls.Add(this.TxPowerOffsetLabel);
            this.ToneMaskSelectGroup.Controls.Add(this.TxPowerOffsetText);
            this.ToneMaskSelectGroup.Location = new System.Drawing.Point(356, 184);
            this.ToneMaskSelectGroup.Name = "ToneMaskSelectGroup";
            this.ToneMaskSelectGroup.Size = new System.Drawing.Size(224, 184);
            this.ToneMaskSelectGroup.TabIndex = 77;
            this.ToneMaskSelectGroup.TabStop = false;
            this.ToneMaskSelectGroup.Text = "PhyConfig";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 23);
            this.label3.TabIndex = 1;
            this.label3.Text = "ToneMask";
            // 
            // ToneMask_ComboBox
            // 
            this.ToneMask_ComboBox.Location = new System.Drawing.Point(68, 24);
            this.ToneMask_ComboBox.Name = "ToneMask_ComboBox";
            this.ToneMask_ComboBox.Size = new System.Drawing.Size(150, 21);
            this.ToneMask_ComboBox.TabIndex = 0;
            this.ToneMask_ComboBox.SelectedIndexChanged += new System.EventHandler(this.ToneMask_ComboBox_SelectedIndexChanged);
            // 
            // TxPowerOffsetLabel
            //
            this.TxPowerOffsetLabel.Location = new System.Drawing.Point(8, 120);
            this.TxPowerOffsetLabel.Name = "TxPowerOffsetLabel";
            this.TxPowerOffsetLabel.Size = new System.Drawing.Size(140, 20);
            this.TxPowerOffsetLabel.TabIndex = 1;
            this.TxPowerOffsetLabel.Text = "TxPowerLevelOffset (dB)";
            // 
            // TxPowerOffsetText 
            // 
            this.TxPowerOffsetText.Location = new System.Drawing.Point(148, 120);
            this.TxPowerOffsetText.MaxLength = 4;
            this.TxPowerOffsetText.Name = "TxPowerOffsetText";
            this.TxPowerOffsetText.Size = new System.Drawing.Size(40, 20);
            this.TxPowerOffsetText.TabIndex = 1;
            this.TxPowerOffsetText.Text = "0";
            this.TxPowerOffsetText.TextChanged += new System.EventHandler(this.TxPowerOffsetText_TextChanged);
            // 
            // DeviceConfigurationTab
            //
            this.Name = "DeviceConfigurationTab";
            this.groupBox18.ResumeLayout(false);
            this.groupBox37.ResumeLayout(false);
            this.MiscOptions_GroupBox.ResumeLayout(false);
            this.ToneMaskSelectGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAVDevice)).EndInit();
        }
        #endregion

	}
}
