/*
 * Builds a four-page interface settings panel: a Config page with grouped Ethernet PHY, host
 * metering, rate limit, speed/duplex and flow control controls, and a page that hosts a multi-port
 * switch control. The constructor runs InitializeComponent to create every control. The public
 * helpers then only toggle the Visible flag of controls in the Ethernet PHY group. The controls
 * are public or protected fields, so other code reads and sets their values directly.
 */
using System.Windows.Forms;

namespace FunctionalTabs
{
	/// <summary>
	/// Interface configuration: the Ethernet PHY choice, host metering, rate limits, speed and
	/// duplex on the Config page, and the multi-port switch sub tab.
	/// </summary>
	public class Base_InterfaceConfigurationTab : UserControl
	{
		public System.Windows.Forms.TabControl tabCtrlInterfaceConfig;
		public System.Windows.Forms.TabPage tabPageConfig;
		public System.Windows.Forms.TabPage tabPageMultiPort;
		public System.Windows.Forms.TabPage tabPageSPISlaveHost;
		public System.Windows.Forms.TabPage tabPageUartHost;
		/// <summary>
		/// Placed at the top-left of the Multi-Port page, whose AutoScroll lets a larger switch
		/// control scroll rather than be clipped.
		/// </summary>
		public FunctionalTabs.GenericMultiPortSwitchTab pMultiPortSwitchSubTab;

		protected System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton rdbEmbedded;
		private System.Windows.Forms.RadioButton rdbMII;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.ComboBox cmbPhyAddressSelection;
		protected System.Windows.Forms.CheckBox ENETPHYOverride;
		protected System.Windows.Forms.TextBox textBox2;

		/// <summary>
		/// Its three radio buttons share one parent, so WinForms keeps exactly one checked;
		/// "Disable host metering" starts checked.
		/// </summary>
		public System.Windows.Forms.GroupBox groupBoxMetering;
		protected System.Windows.Forms.RadioButton rdbDisableHostMetering;
		protected System.Windows.Forms.RadioButton rdbMeteringByThroughput;
		protected System.Windows.Forms.RadioButton rdbMeteringByFrameRate;
		protected System.Windows.Forms.Label HostMaxThroughputLabel;
		protected System.Windows.Forms.TextBox HostMaxThroughput;
		protected System.Windows.Forms.Label HostFrameRateLabel;
		protected System.Windows.Forms.TextBox HostMaxFramesPerSec;

		public System.Windows.Forms.GroupBox groupBox8;
		protected System.Windows.Forms.CheckBox UplinkLimitEnabled;
		protected System.Windows.Forms.TextBox UplinkLimitValue;
		protected System.Windows.Forms.Label UplinkLimit_kbps;
		protected System.Windows.Forms.CheckBox DownlinkLimitEnabled;
		protected System.Windows.Forms.TextBox DownlinkLimitValue;
		protected System.Windows.Forms.Label DownlinkLimit_kbps;

		/// <summary>
		/// Auto-negotiation, forced speed and forced duplex each sit in their own inner group box,
		/// so choosing a speed never unchecks the On/Off or duplex choice.
		/// </summary>
		protected System.Windows.Forms.GroupBox groupBox5;
		protected System.Windows.Forms.GroupBox gbAutoNegotiation;
		protected System.Windows.Forms.RadioButton rdbAutoNegotiateOn;
		protected System.Windows.Forms.RadioButton rdbAutoNegotiateOff;
		protected System.Windows.Forms.GroupBox gbForcedSpeedSelect;
		protected System.Windows.Forms.RadioButton rdbSpeed10MSelected;
		protected System.Windows.Forms.RadioButton rdbSpeed100MSelected;
		protected System.Windows.Forms.GroupBox gbForcedDuplexSelect;
		protected System.Windows.Forms.RadioButton rdbHalfDuplexSelected;
		protected System.Windows.Forms.RadioButton rdbFullDuplexSelected;
		protected System.Windows.Forms.GroupBox gbAutoNegotiationAdvOverride;
		protected System.Windows.Forms.CheckBox Half10Advertise;
		protected System.Windows.Forms.CheckBox Full10Advertise;
		protected System.Windows.Forms.CheckBox Half100Advertise;
		protected System.Windows.Forms.CheckBox Full100Advertise;

		protected System.Windows.Forms.GroupBox groupBox9;
		protected System.Windows.Forms.CheckBox ckbDisableRxFlowControl;
		protected System.Windows.Forms.CheckBox ckbDisableTxFlowControl;

		public Base_InterfaceConfigurationTab()
		{
			// This must run first, since every field stays null until InitializeComponent creates
			// it, and the Show/Hide helpers would then throw.
			InitializeComponent();
		}

		/// <summary>
		/// Shows or hides the PHY address selection and its label.
		/// </summary>
		public void ShowPHYAddressSelection(bool pShow)
		{
			// The label and combo box switch together, so the caption never shows without its
			// selector.
			label2.Visible = pShow;
			cmbPhyAddressSelection.Visible = pShow;
		}

		public void ShowEmbeddedAndMII()
		{
			// Only Visible changes and Checked is left as is, so the earlier Embedded/MII choice
			// survives hiding and showing.
			rdbEmbedded.Visible = true;
			rdbMII.Visible = true;
		}

		public void HideEmbeddedAndMII()
		{
			rdbEmbedded.Visible = false;
			rdbMII.Visible = false;
		}

		public void ShowOnlyEmbedded()
		{
			rdbEmbedded.Visible = true;
			rdbMII.Visible = false;
		}

		#region Component Designer generated code
		/// <summary>
		/// Layout is suspended until every child is added; ResumeLayout(false) then skips an
		/// immediate layout pass. The SPI Slave Host and UART Host pages get no controls here.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabCtrlInterfaceConfig = new System.Windows.Forms.TabControl();
			this.tabPageConfig = new System.Windows.Forms.TabPage();
			this.tabPageMultiPort = new System.Windows.Forms.TabPage();
			this.tabPageSPISlaveHost = new System.Windows.Forms.TabPage();
			this.tabPageUartHost = new System.Windows.Forms.TabPage();
			this.pMultiPortSwitchSubTab = new FunctionalTabs.GenericMultiPortSwitchTab();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.rdbEmbedded = new System.Windows.Forms.RadioButton();
			this.rdbMII = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbPhyAddressSelection = new System.Windows.Forms.ComboBox();
			this.ENETPHYOverride = new System.Windows.Forms.CheckBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.groupBoxMetering = new System.Windows.Forms.GroupBox();
			this.rdbDisableHostMetering = new System.Windows.Forms.RadioButton();
			this.rdbMeteringByThroughput = new System.Windows.Forms.RadioButton();
			this.rdbMeteringByFrameRate = new System.Windows.Forms.RadioButton();
			this.HostMaxThroughputLabel = new System.Windows.Forms.Label();
			this.HostMaxThroughput = new System.Windows.Forms.TextBox();
			this.HostFrameRateLabel = new System.Windows.Forms.Label();
			this.HostMaxFramesPerSec = new System.Windows.Forms.TextBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.UplinkLimitEnabled = new System.Windows.Forms.CheckBox();
			this.UplinkLimitValue = new System.Windows.Forms.TextBox();
			this.UplinkLimit_kbps = new System.Windows.Forms.Label();
			this.DownlinkLimitEnabled = new System.Windows.Forms.CheckBox();
			this.DownlinkLimitValue = new System.Windows.Forms.TextBox();
			this.DownlinkLimit_kbps = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.gbAutoNegotiation = new System.Windows.Forms.GroupBox();
			this.rdbAutoNegotiateOn = new System.Windows.Forms.RadioButton();
			this.rdbAutoNegotiateOff = new System.Windows.Forms.RadioButton();
			this.gbForcedSpeedSelect = new System.Windows.Forms.GroupBox();
			this.rdbSpeed10MSelected = new System.Windows.Forms.RadioButton();
			this.rdbSpeed100MSelected = new System.Windows.Forms.RadioButton();
			this.gbForcedDuplexSelect = new System.Windows.Forms.GroupBox();
			this.rdbHalfDuplexSelected = new System.Windows.Forms.RadioButton();
			this.rdbFullDuplexSelected = new System.Windows.Forms.RadioButton();
			this.gbAutoNegotiationAdvOverride = new System.Windows.Forms.GroupBox();
			this.Half10Advertise = new System.Windows.Forms.CheckBox();
			this.Full10Advertise = new System.Windows.Forms.CheckBox();
			this.Half100Advertise = new System.Windows.Forms.CheckBox();
			this.Full100Advertise = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.ckbDisableRxFlowControl = new System.Windows.Forms.CheckBox();
			this.ckbDisableTxFlowControl = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// tabCtrlInterfaceConfig
			// 
			this.tabCtrlInterfaceConfig.Name = "tabCtrlInterfaceConfig";
			this.tabCtrlInterfaceConfig.Location = new System.Drawing.Point(0, 0);
			this.tabCtrlInterfaceConfig.Size = new System.Drawing.Size(640, 450);
			this.tabCtrlInterfaceConfig.Controls.Add(this.tabPageConfig);
			this.tabCtrlInterfaceConfig.Controls.Add(this.tabPageMultiPort);
			this.tabCtrlInterfaceConfig.Controls.Add(this.tabPageSPISlaveHost);
			this.tabCtrlInterfaceConfig.Controls.Add(this.tabPageUartHost);
			// 
			// tabPageConfig
			// 
			this.tabPageConfig.Name = "tabPageConfig";
			this.tabPageConfig.Text = "Config";
			this.tabPageConfig.Controls.Add(this.groupBox4);
			this.tabPageConfig.Controls.Add(this.groupBoxMetering);
			this.tabPageConfig.Controls.Add(this.groupBox8);
			this.tabPageConfig.Controls.Add(this.groupBox5);
			this.tabPageConfig.Controls.Add(this.groupBox9);
			// 
			// tabPageMultiPort
			// 
			this.tabPageMultiPort.Name = "tabPageMultiPort";
			this.tabPageMultiPort.Text = "Multi-Port Switch";
			this.tabPageMultiPort.AutoScroll = true;
			this.tabPageMultiPort.Controls.Add(this.pMultiPortSwitchSubTab);
			// 
			// tabPageSPISlaveHost
			// 
			this.tabPageSPISlaveHost.Name = "tabPageSPISlaveHost";
			this.tabPageSPISlaveHost.Text = "SPI Slave Host";
			// 
			// tabPageUartHost
			// 
			this.tabPageUartHost.Name = "tabPageUartHost";
			this.tabPageUartHost.Text = "UART Host";
			// 
			// pMultiPortSwitchSubTab
			// 
			this.pMultiPortSwitchSubTab.Location = new System.Drawing.Point(0, 0);
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(8, 8);
			this.groupBox4.Size = new System.Drawing.Size(300, 108);
			this.groupBox4.Text = "Ethernet PHY";
			this.groupBox4.Controls.Add(this.rdbEmbedded);
			this.groupBox4.Controls.Add(this.rdbMII);
			this.groupBox4.Controls.Add(this.label2);
			this.groupBox4.Controls.Add(this.cmbPhyAddressSelection);
			this.groupBox4.Controls.Add(this.ENETPHYOverride);
			this.groupBox4.Controls.Add(this.textBox2);
			this.rdbEmbedded.Name = "rdbEmbedded";
			this.rdbEmbedded.Location = new System.Drawing.Point(12, 20);
			this.rdbEmbedded.Size = new System.Drawing.Size(100, 20);
			this.rdbEmbedded.Text = "Embedded";
			this.rdbEmbedded.Checked = true;
			this.rdbMII.Name = "rdbMII";
			this.rdbMII.Location = new System.Drawing.Point(120, 20);
			this.rdbMII.Size = new System.Drawing.Size(100, 20);
			this.rdbMII.Text = "MII";
			this.label2.Location = new System.Drawing.Point(12, 50);
			this.label2.Size = new System.Drawing.Size(100, 20);
			this.label2.Text = "PHY address";
			this.cmbPhyAddressSelection.Location = new System.Drawing.Point(120, 48);
			this.cmbPhyAddressSelection.Size = new System.Drawing.Size(144, 21);
			this.ENETPHYOverride.Location = new System.Drawing.Point(12, 78);
			this.ENETPHYOverride.Size = new System.Drawing.Size(100, 20);
			this.ENETPHYOverride.Text = "PHY override";
			this.textBox2.Location = new System.Drawing.Point(120, 78);
			this.textBox2.Size = new System.Drawing.Size(144, 20);
			// 
			// groupBoxMetering
			// 
			this.groupBoxMetering.Location = new System.Drawing.Point(8, 122);
			this.groupBoxMetering.Size = new System.Drawing.Size(300, 146);
			this.groupBoxMetering.Text = "Host metering";
			this.groupBoxMetering.Controls.Add(this.rdbDisableHostMetering);
			this.groupBoxMetering.Controls.Add(this.rdbMeteringByThroughput);
			this.groupBoxMetering.Controls.Add(this.rdbMeteringByFrameRate);
			this.groupBoxMetering.Controls.Add(this.HostMaxThroughputLabel);
			this.groupBoxMetering.Controls.Add(this.HostMaxThroughput);
			this.groupBoxMetering.Controls.Add(this.HostFrameRateLabel);
			this.groupBoxMetering.Controls.Add(this.HostMaxFramesPerSec);
			this.rdbDisableHostMetering.Location = new System.Drawing.Point(12, 20);
			this.rdbDisableHostMetering.Size = new System.Drawing.Size(260, 20);
			this.rdbDisableHostMetering.Text = "Disable host metering";
			this.rdbDisableHostMetering.Checked = true;
			this.rdbMeteringByThroughput.Location = new System.Drawing.Point(12, 42);
			this.rdbMeteringByThroughput.Size = new System.Drawing.Size(260, 20);
			this.rdbMeteringByThroughput.Text = "Metering by throughput";
			this.rdbMeteringByFrameRate.Location = new System.Drawing.Point(12, 64);
			this.rdbMeteringByFrameRate.Size = new System.Drawing.Size(260, 20);
			this.rdbMeteringByFrameRate.Text = "Metering by frame rate";
			this.HostMaxThroughputLabel.Location = new System.Drawing.Point(12, 92);
			this.HostMaxThroughputLabel.Size = new System.Drawing.Size(150, 20);
			this.HostMaxThroughputLabel.Text = "Max throughput (kbps)";
			this.HostMaxThroughput.Location = new System.Drawing.Point(170, 90);
			this.HostMaxThroughput.Size = new System.Drawing.Size(100, 20);
			this.HostFrameRateLabel.Location = new System.Drawing.Point(12, 118);
			this.HostFrameRateLabel.Size = new System.Drawing.Size(150, 20);
			this.HostFrameRateLabel.Text = "Max frames per second";
			this.HostMaxFramesPerSec.Location = new System.Drawing.Point(170, 116);
			this.HostMaxFramesPerSec.Size = new System.Drawing.Size(100, 20);
			// 
			// groupBox8
			// 
			this.groupBox8.Location = new System.Drawing.Point(8, 274);
			this.groupBox8.Size = new System.Drawing.Size(300, 80);
			this.groupBox8.Text = "Rate limits";
			this.groupBox8.Controls.Add(this.UplinkLimitEnabled);
			this.groupBox8.Controls.Add(this.UplinkLimitValue);
			this.groupBox8.Controls.Add(this.UplinkLimit_kbps);
			this.groupBox8.Controls.Add(this.DownlinkLimitEnabled);
			this.groupBox8.Controls.Add(this.DownlinkLimitValue);
			this.groupBox8.Controls.Add(this.DownlinkLimit_kbps);
			this.UplinkLimitEnabled.Location = new System.Drawing.Point(12, 20);
			this.UplinkLimitEnabled.Size = new System.Drawing.Size(120, 20);
			this.UplinkLimitEnabled.Text = "Uplink limit";
			this.UplinkLimitValue.Location = new System.Drawing.Point(140, 20);
			this.UplinkLimitValue.Size = new System.Drawing.Size(80, 20);
			this.UplinkLimit_kbps.Location = new System.Drawing.Point(226, 22);
			this.UplinkLimit_kbps.Size = new System.Drawing.Size(40, 20);
			this.UplinkLimit_kbps.Text = "kbps";
			this.DownlinkLimitEnabled.Location = new System.Drawing.Point(12, 48);
			this.DownlinkLimitEnabled.Size = new System.Drawing.Size(120, 20);
			this.DownlinkLimitEnabled.Text = "Downlink limit";
			this.DownlinkLimitValue.Location = new System.Drawing.Point(140, 48);
			this.DownlinkLimitValue.Size = new System.Drawing.Size(80, 20);
			this.DownlinkLimit_kbps.Location = new System.Drawing.Point(226, 50);
			this.DownlinkLimit_kbps.Size = new System.Drawing.Size(40, 20);
			this.DownlinkLimit_kbps.Text = "kbps";
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(316, 8);
			this.groupBox5.Size = new System.Drawing.Size(310, 220);
			this.groupBox5.Text = "Speed and duplex";
			this.groupBox5.Controls.Add(this.gbAutoNegotiation);
			this.groupBox5.Controls.Add(this.gbForcedSpeedSelect);
			this.groupBox5.Controls.Add(this.gbForcedDuplexSelect);
			this.groupBox5.Controls.Add(this.gbAutoNegotiationAdvOverride);
			this.gbAutoNegotiation.Location = new System.Drawing.Point(8, 18);
			this.gbAutoNegotiation.Size = new System.Drawing.Size(294, 46);
			this.gbAutoNegotiation.Text = "Auto-negotiation";
			this.gbAutoNegotiation.Controls.Add(this.rdbAutoNegotiateOn);
			this.gbAutoNegotiation.Controls.Add(this.rdbAutoNegotiateOff);
			this.rdbAutoNegotiateOn.Location = new System.Drawing.Point(8, 18);
			this.rdbAutoNegotiateOn.Size = new System.Drawing.Size(80, 20);
			this.rdbAutoNegotiateOn.Text = "On";
			this.rdbAutoNegotiateOn.Checked = true;
			this.rdbAutoNegotiateOff.Location = new System.Drawing.Point(100, 18);
			this.rdbAutoNegotiateOff.Size = new System.Drawing.Size(80, 20);
			this.rdbAutoNegotiateOff.Text = "Off";
			this.gbForcedSpeedSelect.Location = new System.Drawing.Point(8, 70);
			this.gbForcedSpeedSelect.Size = new System.Drawing.Size(140, 68);
			this.gbForcedSpeedSelect.Text = "Forced speed";
			this.gbForcedSpeedSelect.Controls.Add(this.rdbSpeed10MSelected);
			this.gbForcedSpeedSelect.Controls.Add(this.rdbSpeed100MSelected);
			this.rdbSpeed10MSelected.Location = new System.Drawing.Point(8, 18);
			this.rdbSpeed10MSelected.Size = new System.Drawing.Size(120, 20);
			this.rdbSpeed10MSelected.Text = "10 Mbps";
			this.rdbSpeed100MSelected.Location = new System.Drawing.Point(8, 40);
			this.rdbSpeed100MSelected.Size = new System.Drawing.Size(120, 20);
			this.rdbSpeed100MSelected.Text = "100 Mbps";
			this.rdbSpeed100MSelected.Checked = true;
			this.gbForcedDuplexSelect.Location = new System.Drawing.Point(156, 70);
			this.gbForcedDuplexSelect.Size = new System.Drawing.Size(146, 68);
			this.gbForcedDuplexSelect.Text = "Forced duplex";
			this.gbForcedDuplexSelect.Controls.Add(this.rdbHalfDuplexSelected);
			this.gbForcedDuplexSelect.Controls.Add(this.rdbFullDuplexSelected);
			this.rdbHalfDuplexSelected.Location = new System.Drawing.Point(8, 18);
			this.rdbHalfDuplexSelected.Size = new System.Drawing.Size(120, 20);
			this.rdbHalfDuplexSelected.Text = "Half duplex";
			this.rdbFullDuplexSelected.Location = new System.Drawing.Point(8, 40);
			this.rdbFullDuplexSelected.Size = new System.Drawing.Size(120, 20);
			this.rdbFullDuplexSelected.Text = "Full duplex";
			this.rdbFullDuplexSelected.Checked = true;
			this.gbAutoNegotiationAdvOverride.Location = new System.Drawing.Point(8, 144);
			this.gbAutoNegotiationAdvOverride.Size = new System.Drawing.Size(294, 68);
			this.gbAutoNegotiationAdvOverride.Text = "Advertise";
			this.gbAutoNegotiationAdvOverride.Controls.Add(this.Half10Advertise);
			this.gbAutoNegotiationAdvOverride.Controls.Add(this.Full10Advertise);
			this.gbAutoNegotiationAdvOverride.Controls.Add(this.Half100Advertise);
			this.gbAutoNegotiationAdvOverride.Controls.Add(this.Full100Advertise);
			this.Half10Advertise.Location = new System.Drawing.Point(8, 18);
			this.Half10Advertise.Size = new System.Drawing.Size(130, 20);
			this.Half10Advertise.Text = "10 Mbps half";
			this.Full10Advertise.Location = new System.Drawing.Point(150, 18);
			this.Full10Advertise.Size = new System.Drawing.Size(130, 20);
			this.Full10Advertise.Text = "10 Mbps full";
			this.Half100Advertise.Location = new System.Drawing.Point(8, 40);
			this.Half100Advertise.Size = new System.Drawing.Size(130, 20);
			this.Half100Advertise.Text = "100 Mbps half";
			this.Full100Advertise.Location = new System.Drawing.Point(150, 40);
			this.Full100Advertise.Size = new System.Drawing.Size(130, 20);
			this.Full100Advertise.Text = "100 Mbps full";
			// 
			// groupBox9
			// 
			this.groupBox9.Location = new System.Drawing.Point(316, 234);
			this.groupBox9.Size = new System.Drawing.Size(310, 74);
			this.groupBox9.Text = "Flow control";
			this.groupBox9.Controls.Add(this.ckbDisableRxFlowControl);
			this.groupBox9.Controls.Add(this.ckbDisableTxFlowControl);
			this.ckbDisableRxFlowControl.Location = new System.Drawing.Point(12, 20);
			this.ckbDisableRxFlowControl.Size = new System.Drawing.Size(200, 20);
			this.ckbDisableRxFlowControl.Text = "Disable Rx flow control";
			this.ckbDisableTxFlowControl.Location = new System.Drawing.Point(12, 44);
			this.ckbDisableTxFlowControl.Size = new System.Drawing.Size(200, 20);
			this.ckbDisableTxFlowControl.Text = "Disable Tx flow control";
			// 
			// Base_InterfaceConfigurationTab
			// 
			this.Controls.Add(this.tabCtrlInterfaceConfig);
			this.Size = new System.Drawing.Size(640, 450);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
