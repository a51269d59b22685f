/*
 * Specializes the base interface configuration tab by reassigning each inherited control's Name
 * and widening cmbPhyAddressSelection to 144 by 21; it adds no controls, handlers or logic of its
 * own.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
	public class  InterfaceConfiguration : FunctionalTabs.Base_InterfaceConfigurationTab
	{
		private System.ComponentModel.Container components = null;
		public InterfaceConfiguration() :
            base()
		{
			InitializeComponent();	
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // groupBox5
            // 
            this.groupBox5.Name = "groupBox5";
            // 
            // ENETPHYOverride
            // 
            this.ENETPHYOverride.Name = "ENETPHYOverride";
            // 
            // groupBox9
            // 
            this.groupBox9.Name = "groupBox9";
            // 
            // groupBoxMetering
            // 
            this.groupBoxMetering.Name = "groupBoxMetering";
            // 
            // rdbDisableHostMetering
            // 
            this.rdbDisableHostMetering.Name = "rdbDisableHostMetering";;
            // 
            // rdbMeteringByThroughput
            // 
            this.rdbMeteringByThroughput.Name = "rdbMeteringByThroughput";;
            // 
            // rdbMeteringByFrameRate
            // 
            this.rdbMeteringByFrameRate.Name = "rdbMeteringByFrameRate";;
            // 
            // HostMaxThroughputLabel
            // 
            this.HostMaxThroughputLabel.Name = "HostMaxThroughputLabel";
            // 
            // HostMaxThroughput
            // 
            this.HostMaxThroughput.Name = "HostMaxThroughput";
            // 
            // HostFrameRateLabel
            // 
            this.HostFrameRateLabel.Name = "HostFrameRateLabel";
            // 
            // HostMaxFramesPerSec
            //
            this.HostMaxFramesPerSec.Name = "HostMaxFramesPerSec";
            // 
            // groupBox8
            //
            this.groupBox8.Name = "groupBox8";
            // 
            // UplinkLimitEnabled
            // 
            this.UplinkLimitEnabled.Name = "UplinkLimitEnabled";
            // 
            // UplinkLimit_kbps
            // 
            this.UplinkLimit_kbps.Name = "UplinkLimit_kbps";
            // 
            // UplinkLimitValue
            // 
            this.UplinkLimitValue.Name = "UplinkLimitValue";
            // 
            // DownlinkLimitEnabled
            // 
            this.DownlinkLimitEnabled.Name = "DownlinkLimitEnabled";
            // 
            // DownlinkLimit_kbps
            // 
            this.DownlinkLimit_kbps.Name = "DownlinkLimit_kbps";
            // 
            // DownlinkLimitValue
            //
            this.DownlinkLimitValue.Name = "DownlinkLimitValue";
            // 
            // gbAutoNegotiation
            // 
            this.gbAutoNegotiation.Name = "gbAutoNegotiation";
            // 
            // gbForcedDuplexSelect
            //
            this.gbForcedDuplexSelect.Name = "gbForcedDuplexSelect";
            // 
            // gbForcedSpeedSelect
            // 
            this.gbForcedSpeedSelect.Name = "gbForcedSpeedSelect";
            // 
            // gbAutoNegotiationAdvOverride
            // 
            this.gbAutoNegotiationAdvOverride.Name = "gbAutoNegotiationAdvOverride";
            // 
            // Half10Advertise
            //
            this.Half10Advertise.Name = "Half10Advertise";
            // 
            // Full10Advertise
            // 
            this.Full10Advertise.Name = "Full10Advertise";
            // 
            // Half100Advertise
            // 
            this.Half100Advertise.Name = "Half100Advertise";
            // 
            // Full100Advertise
            // 
            this.Full100Advertise.Name = "Full100Advertise";
            // 
            // ckbDisableRxFlowControl
            // 
            this.ckbDisableRxFlowControl.Name = "ckbDisableRxFlowControl";
            // 
            // ckbDisableTxFlowControl
            //
            this.ckbDisableTxFlowControl.Name = "ckbDisableTxFlowControl";
            // 
            // rdbSpeed100MSelected
            // 
            this.rdbSpeed100MSelected.Name = "rdbSpeed100MSelected";
            // 
            // rdbSpeed10MSelected
            // 
            this.rdbSpeed10MSelected.Name = "rdbSpeed10MSelected";
            // 
            // rdbFullDuplexSelected
            // 
            this.rdbFullDuplexSelected.Name = "rdbFullDuplexSelected";
            // 
            // rdbHalfDuplexSelected
            // 
            this.rdbHalfDuplexSelected.Name = "rdbHalfDuplexSelected";
            // 
            // rdbAutoNegotiateOff
            // 
            this.rdbAutoNegotiateOff.Name = "rdbAutoNegotiateOff";
            // 
            // rdbAutoNegotiateOn
            // 
            this.rdbAutoNegotiateOn.Name = "rdbAutoNegotiateOn";
            // 
            // groupBox4
            // 
            this.groupBox4.Name = "groupBox4";
            // 
            // label2
            // 
            this.label2.Name = "label2";
            // 
            // textBox2
            // 
            this.textBox2.Name = "textBox2";
            // 
            // cmbPhyAddressSelection
            //
            this.cmbPhyAddressSelection.Name = "cmbPhyAddressSelection";
            this.cmbPhyAddressSelection.Size = new System.Drawing.Size (144, 21);
            // 
            // pMultiPortSwitchSubTab
            // 
            this.pMultiPortSwitchSubTab.Name = "pMultiPortSwitchSubTab";
            // 
            // InterfaceConfiguration
            // 
            this.Name = "InterfaceConfiguration";
        }
        #endregion
	}
}
