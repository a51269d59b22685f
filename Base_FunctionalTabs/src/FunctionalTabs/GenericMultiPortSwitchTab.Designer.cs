namespace FunctionalTabs
{
	partial class GenericMultiPortSwitchTab
	{
		#region Component Designer generated code
		/// <summary>
		/// Creates the port count spinner, the column labels and the 32 port groups. Only port 1 is
		/// shown at first, matching mB4Clk_NumOfPort = 1 and nudNumOfPorts.Value = 1.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpMultiportSwitchInfo = new System.Windows.Forms.GroupBox();
			this.lblNumOfPorts = new System.Windows.Forms.Label();
			this.nudNumOfPorts = new System.Windows.Forms.NumericUpDown();
			this.lblPortNo = new System.Windows.Forms.Label();
			this.lblPhyAddress = new System.Windows.Forms.Label();
			this.lblRegAddress = new System.Windows.Forms.Label();
			this.lblLinkStaBitNo = new System.Windows.Forms.Label();
			this.lblLnkStaOnSense = new System.Windows.Forms.Label();
			this.grpPort1 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort1 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort1 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort1 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort1 = new System.Windows.Forms.CheckBox();
			this.grpPort2 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort2 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort2 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort2 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort2 = new System.Windows.Forms.CheckBox();
			this.grpPort3 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort3 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort3 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort3 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort3 = new System.Windows.Forms.CheckBox();
			this.grpPort4 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort4 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort4 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort4 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort4 = new System.Windows.Forms.CheckBox();
			this.grpPort5 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort5 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort5 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort5 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort5 = new System.Windows.Forms.CheckBox();
			this.grpPort6 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort6 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort6 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort6 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort6 = new System.Windows.Forms.CheckBox();
			this.grpPort7 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort7 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort7 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort7 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort7 = new System.Windows.Forms.CheckBox();
			this.grpPort8 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort8 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort8 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort8 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort8 = new System.Windows.Forms.CheckBox();
			this.grpPort9 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort9 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort9 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort9 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort9 = new System.Windows.Forms.CheckBox();
			this.grpPort10 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort10 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort10 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort10 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort10 = new System.Windows.Forms.CheckBox();
			this.grpPort11 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort11 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort11 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort11 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort11 = new System.Windows.Forms.CheckBox();
			this.grpPort12 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort12 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort12 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort12 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort12 = new System.Windows.Forms.CheckBox();
			this.grpPort13 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort13 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort13 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort13 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort13 = new System.Windows.Forms.CheckBox();
			this.grpPort14 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort14 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort14 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort14 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort14 = new System.Windows.Forms.CheckBox();
			this.grpPort15 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort15 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort15 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort15 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort15 = new System.Windows.Forms.CheckBox();
			this.grpPort16 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort16 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort16 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort16 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort16 = new System.Windows.Forms.CheckBox();
			this.grpPort17 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort17 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort17 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort17 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort17 = new System.Windows.Forms.CheckBox();
			this.grpPort18 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort18 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort18 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort18 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort18 = new System.Windows.Forms.CheckBox();
			this.grpPort19 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort19 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort19 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort19 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort19 = new System.Windows.Forms.CheckBox();
			this.grpPort20 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort20 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort20 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort20 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort20 = new System.Windows.Forms.CheckBox();
			this.grpPort21 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort21 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort21 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort21 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort21 = new System.Windows.Forms.CheckBox();
			this.grpPort22 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort22 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort22 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort22 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort22 = new System.Windows.Forms.CheckBox();
			this.grpPort23 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort23 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort23 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort23 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort23 = new System.Windows.Forms.CheckBox();
			this.grpPort24 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort24 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort24 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort24 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort24 = new System.Windows.Forms.CheckBox();
			this.grpPort25 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort25 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort25 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort25 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort25 = new System.Windows.Forms.CheckBox();
			this.grpPort26 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort26 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort26 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort26 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort26 = new System.Windows.Forms.CheckBox();
			this.grpPort27 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort27 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort27 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort27 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort27 = new System.Windows.Forms.CheckBox();
			this.grpPort28 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort28 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort28 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort28 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort28 = new System.Windows.Forms.CheckBox();
			this.grpPort29 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort29 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort29 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort29 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort29 = new System.Windows.Forms.CheckBox();
			this.grpPort30 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort30 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort30 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort30 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort30 = new System.Windows.Forms.CheckBox();
			this.grpPort31 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort31 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort31 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort31 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort31 = new System.Windows.Forms.CheckBox();
			this.grpPort32 = new System.Windows.Forms.GroupBox();
			this.txtPhyAddrPort32 = new System.Windows.Forms.TextBox();
			this.txtRegAddrPort32 = new System.Windows.Forms.TextBox();
			this.txtLnkStaBitPort32 = new System.Windows.Forms.TextBox();
			this.chkLnkStaOnSensePort32 = new System.Windows.Forms.CheckBox();
			this.grpMultiportSwitchInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNumOfPorts)).BeginInit();
			this.SuspendLayout();
			// 
			// grpMultiportSwitchInfo
			// 
			this.grpMultiportSwitchInfo.Location = new System.Drawing.Point(8, 8);
			this.grpMultiportSwitchInfo.Size = new System.Drawing.Size(440, 1360);
			this.grpMultiportSwitchInfo.Text = "Multi-port switch";
			this.grpMultiportSwitchInfo.Controls.Add(this.lblNumOfPorts);
			this.grpMultiportSwitchInfo.Controls.Add(this.nudNumOfPorts);
			this.grpMultiportSwitchInfo.Controls.Add(this.lblPortNo);
			this.grpMultiportSwitchInfo.Controls.Add(this.lblPhyAddress);
			this.grpMultiportSwitchInfo.Controls.Add(this.lblRegAddress);
			this.grpMultiportSwitchInfo.Controls.Add(this.lblLinkStaBitNo);
			this.grpMultiportSwitchInfo.Controls.Add(this.lblLnkStaOnSense);
			// 
			// lblNumOfPorts
			// 
			this.lblNumOfPorts.Location = new System.Drawing.Point(16, 22);
			this.lblNumOfPorts.Size = new System.Drawing.Size(110, 20);
			this.lblNumOfPorts.Text = "Number of ports";
			// 
			// nudNumOfPorts
			// 
			this.nudNumOfPorts.Location = new System.Drawing.Point(130, 20);
			this.nudNumOfPorts.Size = new System.Drawing.Size(50, 20);
			this.nudNumOfPorts.Minimum = new decimal(1);
			this.nudNumOfPorts.Maximum = new decimal(32);
			this.nudNumOfPorts.Value = new decimal(1);
			this.nudNumOfPorts.Name = "nudNumOfPorts";
			this.nudNumOfPorts.ValueChanged += new System.EventHandler(this.nudNumOfPorts_ValueChanged);
			// 
			// lblPortNo
			// 
			this.lblPortNo.Location = new System.Drawing.Point(16, 50);
			this.lblPortNo.Size = new System.Drawing.Size(60, 20);
			this.lblPortNo.Text = "Port";
			// 
			// lblPhyAddress
			// 
			this.lblPhyAddress.Location = new System.Drawing.Point(78, 50);
			this.lblPhyAddress.Size = new System.Drawing.Size(88, 20);
			this.lblPhyAddress.Text = "PHY address";
			// 
			// lblRegAddress
			// 
			this.lblRegAddress.Location = new System.Drawing.Point(168, 50);
			this.lblRegAddress.Size = new System.Drawing.Size(88, 20);
			this.lblRegAddress.Text = "Reg. address";
			// 
			// lblLinkStaBitNo
			// 
			this.lblLinkStaBitNo.Location = new System.Drawing.Point(258, 50);
			this.lblLinkStaBitNo.Size = new System.Drawing.Size(88, 20);
			this.lblLinkStaBitNo.Text = "Link status bit";
			// 
			// lblLnkStaOnSense
			// 
			this.lblLnkStaOnSense.Location = new System.Drawing.Point(348, 50);
			this.lblLnkStaOnSense.Size = new System.Drawing.Size(90, 20);
			this.lblLnkStaOnSense.Text = "Link up on set";
			// 
			// grpPort1 .. grpPort32: one row per port, each holding its three boxes and its check box
			// 
			System.Windows.Forms.GroupBox[] lGrpPorts = {
				this.grpPort1, this.grpPort2, this.grpPort3, this.grpPort4,
				this.grpPort5, this.grpPort6, this.grpPort7, this.grpPort8,
				this.grpPort9, this.grpPort10, this.grpPort11, this.grpPort12,
				this.grpPort13, this.grpPort14, this.grpPort15, this.grpPort16,
				this.grpPort17, this.grpPort18, this.grpPort19, this.grpPort20,
				this.grpPort21, this.grpPort22, this.grpPort23, this.grpPort24,
				this.grpPort25, this.grpPort26, this.grpPort27, this.grpPort28,
				this.grpPort29, this.grpPort30, this.grpPort31, this.grpPort32
			};
			System.Windows.Forms.TextBox[] lTxtPhyAddrPorts = {
				this.txtPhyAddrPort1, this.txtPhyAddrPort2, this.txtPhyAddrPort3, this.txtPhyAddrPort4,
				this.txtPhyAddrPort5, this.txtPhyAddrPort6, this.txtPhyAddrPort7, this.txtPhyAddrPort8,
				this.txtPhyAddrPort9, this.txtPhyAddrPort10, this.txtPhyAddrPort11, this.txtPhyAddrPort12,
				this.txtPhyAddrPort13, this.txtPhyAddrPort14, this.txtPhyAddrPort15, this.txtPhyAddrPort16,
				this.txtPhyAddrPort17, this.txtPhyAddrPort18, this.txtPhyAddrPort19, this.txtPhyAddrPort20,
				this.txtPhyAddrPort21, this.txtPhyAddrPort22, this.txtPhyAddrPort23, this.txtPhyAddrPort24,
				this.txtPhyAddrPort25, this.txtPhyAddrPort26, this.txtPhyAddrPort27, this.txtPhyAddrPort28,
				this.txtPhyAddrPort29, this.txtPhyAddrPort30, this.txtPhyAddrPort31, this.txtPhyAddrPort32
			};
			System.Windows.Forms.TextBox[] lTxtRegAddrPorts = {
				this.txtRegAddrPort1, this.txtRegAddrPort2, this.txtRegAddrPort3, this.txtRegAddrPort4,
				this.txtRegAddrPort5, this.txtRegAddrPort6, this.txtRegAddrPort7, this.txtRegAddrPort8,
				this.txtRegAddrPort9, this.txtRegAddrPort10, this.txtRegAddrPort11, this.txtRegAddrPort12,
				this.txtRegAddrPort13, this.txtRegAddrPort14, this.txtRegAddrPort15, this.txtRegAddrPort16,
				this.txtRegAddrPort17, this.txtRegAddrPort18, this.txtRegAddrPort19, this.txtRegAddrPort20,
				this.txtRegAddrPort21, this.txtRegAddrPort22, this.txtRegAddrPort23, this.txtRegAddrPort24,
				this.txtRegAddrPort25, this.txtRegAddrPort26, this.txtRegAddrPort27, this.txtRegAddrPort28,
				this.txtRegAddrPort29, this.txtRegAddrPort30, this.txtRegAddrPort31, this.txtRegAddrPort32
			};
			System.Windows.Forms.TextBox[] lTxtLnkStaBitPorts = {
				this.txtLnkStaBitPort1, this.txtLnkStaBitPort2, this.txtLnkStaBitPort3, this.txtLnkStaBitPort4,
				this.txtLnkStaBitPort5, this.txtLnkStaBitPort6, this.txtLnkStaBitPort7, this.txtLnkStaBitPort8,
				this.txtLnkStaBitPort9, this.txtLnkStaBitPort10, this.txtLnkStaBitPort11, this.txtLnkStaBitPort12,
				this.txtLnkStaBitPort13, this.txtLnkStaBitPort14, this.txtLnkStaBitPort15, this.txtLnkStaBitPort16,
				this.txtLnkStaBitPort17, this.txtLnkStaBitPort18, this.txtLnkStaBitPort19, this.txtLnkStaBitPort20,
				this.txtLnkStaBitPort21, this.txtLnkStaBitPort22, this.txtLnkStaBitPort23, this.txtLnkStaBitPort24,
				this.txtLnkStaBitPort25, this.txtLnkStaBitPort26, this.txtLnkStaBitPort27, this.txtLnkStaBitPort28,
				this.txtLnkStaBitPort29, this.txtLnkStaBitPort30, this.txtLnkStaBitPort31, this.txtLnkStaBitPort32
			};
			System.Windows.Forms.CheckBox[] lChkLnkStaOnSensePorts = {
				this.chkLnkStaOnSensePort1, this.chkLnkStaOnSensePort2, this.chkLnkStaOnSensePort3, this.chkLnkStaOnSensePort4,
				this.chkLnkStaOnSensePort5, this.chkLnkStaOnSensePort6, this.chkLnkStaOnSensePort7, this.chkLnkStaOnSensePort8,
				this.chkLnkStaOnSensePort9, this.chkLnkStaOnSensePort10, this.chkLnkStaOnSensePort11, this.chkLnkStaOnSensePort12,
				this.chkLnkStaOnSensePort13, this.chkLnkStaOnSensePort14, this.chkLnkStaOnSensePort15, this.chkLnkStaOnSensePort16,
				this.chkLnkStaOnSensePort17, this.chkLnkStaOnSensePort18, this.chkLnkStaOnSensePort19, this.chkLnkStaOnSensePort20,
				this.chkLnkStaOnSensePort21, this.chkLnkStaOnSensePort22, this.chkLnkStaOnSensePort23, this.chkLnkStaOnSensePort24,
				this.chkLnkStaOnSensePort25, this.chkLnkStaOnSensePort26, this.chkLnkStaOnSensePort27, this.chkLnkStaOnSensePort28,
				this.chkLnkStaOnSensePort29, this.chkLnkStaOnSensePort30, this.chkLnkStaOnSensePort31, this.chkLnkStaOnSensePort32
			};
			for (int i = 0; i < 32; i++)
			{
				int lPort = i + 1;
				lGrpPorts[i].Location = new System.Drawing.Point(8, 72 + i * 40);
				lGrpPorts[i].Size = new System.Drawing.Size(424, 38);
				lGrpPorts[i].Text = "Port " + lPort;
				lGrpPorts[i].Name = "grpPort" + lPort;
				lGrpPorts[i].Visible = (lPort == 1);
				lTxtPhyAddrPorts[i].Location = new System.Drawing.Point(70, 14);
				lTxtPhyAddrPorts[i].Size = new System.Drawing.Size(60, 20);
				lTxtPhyAddrPorts[i].Text = "0";
				lTxtPhyAddrPorts[i].Name = "txtPhyAddrPort" + lPort;
				lTxtRegAddrPorts[i].Location = new System.Drawing.Point(160, 14);
				lTxtRegAddrPorts[i].Size = new System.Drawing.Size(60, 20);
				lTxtRegAddrPorts[i].Text = "0";
				lTxtRegAddrPorts[i].Name = "txtRegAddrPort" + lPort;
				lTxtLnkStaBitPorts[i].Location = new System.Drawing.Point(250, 14);
				lTxtLnkStaBitPorts[i].Size = new System.Drawing.Size(60, 20);
				lTxtLnkStaBitPorts[i].Text = "2";
				lTxtLnkStaBitPorts[i].Name = "txtLnkStaBitPort" + lPort;
				lChkLnkStaOnSensePorts[i].Location = new System.Drawing.Point(370, 14);
				lChkLnkStaOnSensePorts[i].Size = new System.Drawing.Size(20, 20);
				lChkLnkStaOnSensePorts[i].Checked = (lPort == 1);
				lChkLnkStaOnSensePorts[i].Name = "chkLnkStaOnSensePort" + lPort;
				lGrpPorts[i].Controls.Add(lTxtPhyAddrPorts[i]);
				lGrpPorts[i].Controls.Add(lTxtRegAddrPorts[i]);
				lGrpPorts[i].Controls.Add(lTxtLnkStaBitPorts[i]);
				lGrpPorts[i].Controls.Add(lChkLnkStaOnSensePorts[i]);
				this.grpMultiportSwitchInfo.Controls.Add(lGrpPorts[i]);
			}
			// 
			// Per-port handlers: each box is wired to the handlers that carry its own name
			// 
			this.txtPhyAddrPort1.TextChanged += new System.EventHandler(this.txtPhyAddrPort1_TextChanged);
			this.txtPhyAddrPort1.LostFocus += new System.EventHandler(this.txtPhyAddrPort1_LostFocus);
			this.txtRegAddrPort1.TextChanged += new System.EventHandler(this.txtRegAddrPort1_TextChanged);
			this.txtRegAddrPort1.LostFocus += new System.EventHandler(this.txtRegAddrPort1_LostFocus);
			this.txtLnkStaBitPort1.TextChanged += new System.EventHandler(this.txtLnkStaBitPort1_TextChanged);
			this.txtLnkStaBitPort1.LostFocus += new System.EventHandler(this.txtLnkStaBitPort1_LostFocus);
			this.txtPhyAddrPort2.TextChanged += new System.EventHandler(this.txtPhyAddrPort2_TextChanged);
			this.txtPhyAddrPort2.LostFocus += new System.EventHandler(this.txtPhyAddrPort2_LostFocus);
			this.txtRegAddrPort2.TextChanged += new System.EventHandler(this.txtRegAddrPort2_TextChanged);
			this.txtRegAddrPort2.LostFocus += new System.EventHandler(this.txtRegAddrPort2_LostFocus);
			this.txtLnkStaBitPort2.TextChanged += new System.EventHandler(this.txtLnkStaBitPort2_TextChanged);
			this.txtLnkStaBitPort2.LostFocus += new System.EventHandler(this.txtLnkStaBitPort2_LostFocus);
			this.txtPhyAddrPort3.TextChanged += new System.EventHandler(this.txtPhyAddrPort3_TextChanged);
			this.txtPhyAddrPort3.LostFocus += new System.EventHandler(this.txtPhyAddrPort3_LostFocus);
			this.txtRegAddrPort3.TextChanged += new System.EventHandler(this.txtRegAddrPort3_TextChanged);
			this.txtRegAddrPort3.LostFocus += new System.EventHandler(this.txtRegAddrPort3_LostFocus);
			this.txtLnkStaBitPort3.TextChanged += new System.EventHandler(this.txtLnkStaBitPort3_TextChanged);
			this.txtLnkStaBitPort3.LostFocus += new System.EventHandler(this.txtLnkStaBitPort3_LostFocus);
			this.txtPhyAddrPort4.TextChanged += new System.EventHandler(this.txtPhyAddrPort4_TextChanged);
			this.txtPhyAddrPort4.LostFocus += new System.EventHandler(this.txtPhyAddrPort4_LostFocus);
			this.txtRegAddrPort4.TextChanged += new System.EventHandler(this.txtRegAddrPort4_TextChanged);
			this.txtRegAddrPort4.LostFocus += new System.EventHandler(this.txtRegAddrPort4_LostFocus);
			this.txtLnkStaBitPort4.TextChanged += new System.EventHandler(this.txtLnkStaBitPort4_TextChanged);
			this.txtLnkStaBitPort4.LostFocus += new System.EventHandler(this.txtLnkStaBitPort4_LostFocus);
			this.txtPhyAddrPort5.TextChanged += new System.EventHandler(this.txtPhyAddrPort5_TextChanged);
			this.txtPhyAddrPort5.LostFocus += new System.EventHandler(this.txtPhyAddrPort5_LostFocus);
			this.txtRegAddrPort5.TextChanged += new System.EventHandler(this.txtRegAddrPort5_TextChanged);
			this.txtRegAddrPort5.LostFocus += new System.EventHandler(this.txtRegAddrPort5_LostFocus);
			this.txtLnkStaBitPort5.TextChanged += new System.EventHandler(this.txtLnkStaBitPort5_TextChanged);
			this.txtLnkStaBitPort5.LostFocus += new System.EventHandler(this.txtLnkStaBitPort5_LostFocus);
			this.txtPhyAddrPort6.TextChanged += new System.EventHandler(this.txtPhyAddrPort6_TextChanged);
			this.txtPhyAddrPort6.LostFocus += new System.EventHandler(this.txtPhyAddrPort6_LostFocus);
			this.txtRegAddrPort6.TextChanged += new System.EventHandler(this.txtRegAddrPort6_TextChanged);
			this.txtRegAddrPort6.LostFocus += new System.EventHandler(this.txtRegAddrPort6_LostFocus);
			this.txtLnkStaBitPort6.TextChanged += new System.EventHandler(this.txtLnkStaBitPort6_TextChanged);
			this.txtLnkStaBitPort6.LostFocus += new System.EventHandler(this.txtLnkStaBitPort6_LostFocus);
			this.txtPhyAddrPort7.TextChanged += new System.EventHandler(this.txtPhyAddrPort7_TextChanged);
			this.txtPhyAddrPort7.LostFocus += new System.EventHandler(this.txtPhyAddrPort7_LostFocus);
			this.txtRegAddrPort7.TextChanged += new System.EventHandler(this.txtRegAddrPort7_TextChanged);
			this.txtRegAddrPort7.LostFocus += new System.EventHandler(this.txtRegAddrPort7_LostFocus);
			this.txtLnkStaBitPort7.TextChanged += new System.EventHandler(this.txtLnkStaBitPort7_TextChanged);
			this.txtLnkStaBitPort7.LostFocus += new System.EventHandler(this.txtLnkStaBitPort7_LostFocus);
			this.txtPhyAddrPort8.TextChanged += new System.EventHandler(this.txtPhyAddrPort8_TextChanged);
			this.txtPhyAddrPort8.LostFocus += new System.EventHandler(this.txtPhyAddrPort8_LostFocus);
			this.txtRegAddrPort8.TextChanged += new System.EventHandler(this.txtRegAddrPort8_TextChanged);
			this.txtRegAddrPort8.LostFocus += new System.EventHandler(this.txtRegAddrPort8_LostFocus);
			this.txtLnkStaBitPort8.TextChanged += new System.EventHandler(this.txtLnkStaBitPort8_TextChanged);
			this.txtLnkStaBitPort8.LostFocus += new System.EventHandler(this.txtLnkStaBitPort8_LostFocus);
			this.txtPhyAddrPort9.TextChanged += new System.EventHandler(this.txtPhyAddrPort9_TextChanged);
			this.txtPhyAddrPort9.LostFocus += new System.EventHandler(this.txtPhyAddrPort9_LostFocus);
			this.txtRegAddrPort9.TextChanged += new System.EventHandler(this.txtRegAddrPort9_TextChanged);
			this.txtRegAddrPort9.LostFocus += new System.EventHandler(this.txtRegAddrPort9_LostFocus);
			this.txtLnkStaBitPort9.TextChanged += new System.EventHandler(this.txtLnkStaBitPort9_TextChanged);
			this.txtLnkStaBitPort9.LostFocus += new System.EventHandler(this.txtLnkStaBitPort9_LostFocus);
			this.txtPhyAddrPort10.TextChanged += new System.EventHandler(this.txtPhyAddrPort10_TextChanged);
			this.txtPhyAddrPort10.LostFocus += new System.EventHandler(this.txtPhyAddrPort10_LostFocus);
			this.txtRegAddrPort10.TextChanged += new System.EventHandler(this.txtRegAddrPort10_TextChanged);
			this.txtRegAddrPort10.LostFocus += new System.EventHandler(this.txtRegAddrPort10_LostFocus);
			this.txtLnkStaBitPort10.TextChanged += new System.EventHandler(this.txtLnkStaBitPort10_TextChanged);
			this.txtLnkStaBitPort10.LostFocus += new System.EventHandler(this.txtLnkStaBitPort10_LostFocus);
			this.txtPhyAddrPort11.TextChanged += new System.EventHandler(this.txtPhyAddrPort11_TextChanged);
			this.txtPhyAddrPort11.LostFocus += new System.EventHandler(this.txtPhyAddrPort11_LostFocus);
			this.txtRegAddrPort11.TextChanged += new System.EventHandler(this.txtRegAddrPort11_TextChanged);
			this.txtRegAddrPort11.LostFocus += new System.EventHandler(this.txtRegAddrPort11_LostFocus);
			this.txtLnkStaBitPort11.TextChanged += new System.EventHandler(this.txtLnkStaBitPort11_TextChanged);
			this.txtLnkStaBitPort11.LostFocus += new System.EventHandler(this.txtLnkStaBitPort11_LostFocus);
			this.txtPhyAddrPort12.TextChanged += new System.EventHandler(this.txtPhyAddrPort12_TextChanged);
			this.txtPhyAddrPort12.LostFocus += new System.EventHandler(this.txtPhyAddrPort12_LostFocus);
			this.txtRegAddrPort12.TextChanged += new System.EventHandler(this.txtRegAddrPort12_TextChanged);
			this.txtRegAddrPort12.LostFocus += new System.EventHandler(this.txtRegAddrPort12_LostFocus);
			this.txtLnkStaBitPort12.TextChanged += new System.EventHandler(this.txtLnkStaBitPort12_TextChanged);
			this.txtLnkStaBitPort12.LostFocus += new System.EventHandler(this.txtLnkStaBitPort12_LostFocus);
			this.txtPhyAddrPort13.TextChanged += new System.EventHandler(this.txtPhyAddrPort13_TextChanged);
			this.txtPhyAddrPort13.LostFocus += new System.EventHandler(this.txtPhyAddrPort13_LostFocus);
			this.txtRegAddrPort13.TextChanged += new System.EventHandler(this.txtRegAddrPort13_TextChanged);
			this.txtRegAddrPort13.LostFocus += new System.EventHandler(this.txtRegAddrPort13_LostFocus);
			this.txtLnkStaBitPort13.TextChanged += new System.EventHandler(this.txtLnkStaBitPort13_TextChanged);
			this.txtLnkStaBitPort13.LostFocus += new System.EventHandler(this.txtLnkStaBitPort13_LostFocus);
			this.txtPhyAddrPort14.TextChanged += new System.EventHandler(this.txtPhyAddrPort14_TextChanged);
			this.txtPhyAddrPort14.LostFocus += new System.EventHandler(this.txtPhyAddrPort14_LostFocus);
			this.txtRegAddrPort14.TextChanged += new System.EventHandler(this.txtRegAddrPort14_TextChanged);
			this.txtRegAddrPort14.LostFocus += new System.EventHandler(this.txtRegAddrPort14_LostFocus);
			this.txtLnkStaBitPort14.TextChanged += new System.EventHandler(this.txtLnkStaBitPort14_TextChanged);
			this.txtLnkStaBitPort14.LostFocus += new System.EventHandler(this.txtLnkStaBitPort14_LostFocus);
			this.txtPhyAddrPort15.TextChanged += new System.EventHandler(this.txtPhyAddrPort15_TextChanged);
			this.txtPhyAddrPort15.LostFocus += new System.EventHandler(this.txtPhyAddrPort15_LostFocus);
			this.txtRegAddrPort15.TextChanged += new System.EventHandler(this.txtRegAddrPort15_TextChanged);
			this.txtRegAddrPort15.LostFocus += new System.EventHandler(this.txtRegAddrPort15_LostFocus);
			this.txtLnkStaBitPort15.TextChanged += new System.EventHandler(this.txtLnkStaBitPort15_TextChanged);
			this.txtLnkStaBitPort15.LostFocus += new System.EventHandler(this.txtLnkStaBitPort15_LostFocus);
			this.txtPhyAddrPort16.TextChanged += new System.EventHandler(this.txtPhyAddrPort16_TextChanged);
			this.txtPhyAddrPort16.LostFocus += new System.EventHandler(this.txtPhyAddrPort16_LostFocus);
			this.txtRegAddrPort16.TextChanged += new System.EventHandler(this.txtRegAddrPort16_TextChanged);
			this.txtRegAddrPort16.LostFocus += new System.EventHandler(this.txtRegAddrPort16_LostFocus);
			this.txtLnkStaBitPort16.TextChanged += new System.EventHandler(this.txtLnkStaBitPort16_TextChanged);
			this.txtLnkStaBitPort16.LostFocus += new System.EventHandler(this.txtLnkStaBitPort16_LostFocus);
			this.txtPhyAddrPort17.TextChanged += new System.EventHandler(this.txtPhyAddrPort17_TextChanged);
			this.txtPhyAddrPort17.LostFocus += new System.EventHandler(this.txtPhyAddrPort17_LostFocus);
			this.txtRegAddrPort17.TextChanged += new System.EventHandler(this.txtRegAddrPort17_TextChanged);
			this.txtRegAddrPort17.LostFocus += new System.EventHandler(this.txtRegAddrPort17_LostFocus);
			this.txtLnkStaBitPort17.TextChanged += new System.EventHandler(this.txtLnkStaBitPort17_TextChanged);
			this.txtLnkStaBitPort17.LostFocus += new System.EventHandler(this.txtLnkStaBitPort17_LostFocus);
			this.txtPhyAddrPort18.TextChanged += new System.EventHandler(this.txtPhyAddrPort18_TextChanged);
			this.txtPhyAddrPort18.LostFocus += new System.EventHandler(this.txtPhyAddrPort18_LostFocus);
			this.txtRegAddrPort18.TextChanged += new System.EventHandler(this.txtRegAddrPort18_TextChanged);
			this.txtRegAddrPort18.LostFocus += new System.EventHandler(this.txtRegAddrPort18_LostFocus);
			this.txtLnkStaBitPort18.TextChanged += new System.EventHandler(this.txtLnkStaBitPort18_TextChanged);
			this.txtLnkStaBitPort18.LostFocus += new System.EventHandler(this.txtLnkStaBitPort18_LostFocus);
			this.txtPhyAddrPort19.TextChanged += new System.EventHandler(this.txtPhyAddrPort19_TextChanged);
			this.txtPhyAddrPort19.LostFocus += new System.EventHandler(this.txtPhyAddrPort19_LostFocus);
			this.txtRegAddrPort19.TextChanged += new System.EventHandler(this.txtRegAddrPort19_TextChanged);
			this.txtRegAddrPort19.LostFocus += new System.EventHandler(this.txtRegAddrPort19_LostFocus);
			this.txtLnkStaBitPort19.TextChanged += new System.EventHandler(this.txtLnkStaBitPort19_TextChanged);
			this.txtLnkStaBitPort19.LostFocus += new System.EventHandler(this.txtLnkStaBitPort19_LostFocus);
			this.txtPhyAddrPort20.TextChanged += new System.EventHandler(this.txtPhyAddrPort20_TextChanged);
			this.txtPhyAddrPort20.LostFocus += new System.EventHandler(this.txtPhyAddrPort20_LostFocus);
			this.txtRegAddrPort20.TextChanged += new System.EventHandler(this.txtRegAddrPort20_TextChanged);
			this.txtRegAddrPort20.LostFocus += new System.EventHandler(this.txtRegAddrPort20_LostFocus);
			this.txtLnkStaBitPort20.TextChanged += new System.EventHandler(this.txtLnkStaBitPort20_TextChanged);
			this.txtLnkStaBitPort20.LostFocus += new System.EventHandler(this.txtLnkStaBitPort20_LostFocus);
			this.txtPhyAddrPort21.TextChanged += new System.EventHandler(this.txtPhyAddrPort21_TextChanged);
			this.txtPhyAddrPort21.LostFocus += new System.EventHandler(this.txtPhyAddrPort21_LostFocus);
			this.txtRegAddrPort21.TextChanged += new System.EventHandler(this.txtRegAddrPort21_TextChanged);
			this.txtRegAddrPort21.LostFocus += new System.EventHandler(this.txtRegAddrPort21_LostFocus);
			this.txtLnkStaBitPort21.TextChanged += new System.EventHandler(this.txtLnkStaBitPort21_TextChanged);
			this.txtLnkStaBitPort21.LostFocus += new System.EventHandler(this.txtLnkStaBitPort21_LostFocus);
			this.txtPhyAddrPort22.TextChanged += new System.EventHandler(this.txtPhyAddrPort22_TextChanged);
			this.txtPhyAddrPort22.LostFocus += new System.EventHandler(this.txtPhyAddrPort22_LostFocus);
			this.txtRegAddrPort22.TextChanged += new System.EventHandler(this.txtRegAddrPort22_TextChanged);
			this.txtRegAddrPort22.LostFocus += new System.EventHandler(this.txtRegAddrPort22_LostFocus);
			this.txtLnkStaBitPort22.TextChanged += new System.EventHandler(this.txtLnkStaBitPort22_TextChanged);
			this.txtLnkStaBitPort22.LostFocus += new System.EventHandler(this.txtLnkStaBitPort22_LostFocus);
			this.txtPhyAddrPort23.TextChanged += new System.EventHandler(this.txtPhyAddrPort23_TextChanged);
			this.txtPhyAddrPort23.LostFocus += new System.EventHandler(this.txtPhyAddrPort23_LostFocus);
			this.txtRegAddrPort23.TextChanged += new System.EventHandler(this.txtRegAddrPort23_TextChanged);
			this.txtRegAddrPort23.LostFocus += new System.EventHandler(this.txtRegAddrPort23_LostFocus);
			this.txtLnkStaBitPort23.TextChanged += new System.EventHandler(this.txtLnkStaBitPort23_TextChanged);
			this.txtLnkStaBitPort23.LostFocus += new System.EventHandler(this.txtLnkStaBitPort23_LostFocus);
			this.txtPhyAddrPort24.TextChanged += new System.EventHandler(this.txtPhyAddrPort24_TextChanged);
			this.txtPhyAddrPort24.LostFocus += new System.EventHandler(this.txtPhyAddrPort24_LostFocus);
			this.txtRegAddrPort24.TextChanged += new System.EventHandler(this.txtRegAddrPort24_TextChanged);
			this.txtRegAddrPort24.LostFocus += new System.EventHandler(this.txtRegAddrPort24_LostFocus);
			this.txtLnkStaBitPort24.TextChanged += new System.EventHandler(this.txtLnkStaBitPort24_TextChanged);
			this.txtLnkStaBitPort24.LostFocus += new System.EventHandler(this.txtLnkStaBitPort24_LostFocus);
			this.txtPhyAddrPort25.TextChanged += new System.EventHandler(this.txtPhyAddrPort25_TextChanged);
			this.txtPhyAddrPort25.LostFocus += new System.EventHandler(this.txtPhyAddrPort25_LostFocus);
			this.txtRegAddrPort25.TextChanged += new System.EventHandler(this.txtRegAddrPort25_TextChanged);
			this.txtRegAddrPort25.LostFocus += new System.EventHandler(this.txtRegAddrPort25_LostFocus);
			this.txtLnkStaBitPort25.TextChanged += new System.EventHandler(this.txtLnkStaBitPort25_TextChanged);
			this.txtLnkStaBitPort25.LostFocus += new System.EventHandler(this.txtLnkStaBitPort25_LostFocus);
			this.txtPhyAddrPort26.TextChanged += new System.EventHandler(this.txtPhyAddrPort26_TextChanged);
			this.txtPhyAddrPort26.LostFocus += new System.EventHandler(this.txtPhyAddrPort26_LostFocus);
			this.txtRegAddrPort26.TextChanged += new System.EventHandler(this.txtRegAddrPort26_TextChanged);
			this.txtRegAddrPort26.LostFocus += new System.EventHandler(this.txtRegAddrPort26_LostFocus);
			this.txtLnkStaBitPort26.TextChanged += new System.EventHandler(this.txtLnkStaBitPort26_TextChanged);
			this.txtLnkStaBitPort26.LostFocus += new System.EventHandler(this.txtLnkStaBitPort26_LostFocus);
			this.txtPhyAddrPort27.TextChanged += new System.EventHandler(this.txtPhyAddrPort27_TextChanged);
			this.txtPhyAddrPort27.LostFocus += new System.EventHandler(this.txtPhyAddrPort27_LostFocus);
			this.txtRegAddrPort27.TextChanged += new System.EventHandler(this.txtRegAddrPort27_TextChanged);
			this.txtRegAddrPort27.LostFocus += new System.EventHandler(this.txtRegAddrPort27_LostFocus);
			this.txtLnkStaBitPort27.TextChanged += new System.EventHandler(this.txtLnkStaBitPort27_TextChanged);
			this.txtLnkStaBitPort27.LostFocus += new System.EventHandler(this.txtLnkStaBitPort27_LostFocus);
			this.txtPhyAddrPort28.TextChanged += new System.EventHandler(this.txtPhyAddrPort28_TextChanged);
			this.txtPhyAddrPort28.LostFocus += new System.EventHandler(this.txtPhyAddrPort28_LostFocus);
			this.txtRegAddrPort28.TextChanged += new System.EventHandler(this.txtRegAddrPort28_TextChanged);
			this.txtRegAddrPort28.LostFocus += new System.EventHandler(this.txtRegAddrPort28_LostFocus);
			this.txtLnkStaBitPort28.TextChanged += new System.EventHandler(this.txtLnkStaBitPort28_TextChanged);
			this.txtLnkStaBitPort28.LostFocus += new System.EventHandler(this.txtLnkStaBitPort28_LostFocus);
			this.txtPhyAddrPort29.TextChanged += new System.EventHandler(this.txtPhyAddrPort29_TextChanged);
			this.txtPhyAddrPort29.LostFocus += new System.EventHandler(this.txtPhyAddrPort29_LostFocus);
			this.txtRegAddrPort29.TextChanged += new System.EventHandler(this.txtRegAddrPort29_TextChanged);
			this.txtRegAddrPort29.LostFocus += new System.EventHandler(this.txtRegAddrPort29_LostFocus);
			this.txtLnkStaBitPort29.TextChanged += new System.EventHandler(this.txtLnkStaBitPort29_TextChanged);
			this.txtLnkStaBitPort29.LostFocus += new System.EventHandler(this.txtLnkStaBitPort29_LostFocus);
			this.txtPhyAddrPort30.TextChanged += new System.EventHandler(this.txtPhyAddrPort30_TextChanged);
			this.txtPhyAddrPort30.LostFocus += new System.EventHandler(this.txtPhyAddrPort30_LostFocus);
			this.txtRegAddrPort30.TextChanged += new System.EventHandler(this.txtRegAddrPort30_TextChanged);
			this.txtRegAddrPort30.LostFocus += new System.EventHandler(this.txtRegAddrPort30_LostFocus);
			this.txtLnkStaBitPort30.TextChanged += new System.EventHandler(this.txtLnkStaBitPort30_TextChanged);
			this.txtLnkStaBitPort30.LostFocus += new System.EventHandler(this.txtLnkStaBitPort30_LostFocus);
			this.txtPhyAddrPort31.TextChanged += new System.EventHandler(this.txtPhyAddrPort31_TextChanged);
			this.txtPhyAddrPort31.LostFocus += new System.EventHandler(this.txtPhyAddrPort31_LostFocus);
			this.txtRegAddrPort31.TextChanged += new System.EventHandler(this.txtRegAddrPort31_TextChanged);
			this.txtRegAddrPort31.LostFocus += new System.EventHandler(this.txtRegAddrPort31_LostFocus);
			this.txtLnkStaBitPort31.TextChanged += new System.EventHandler(this.txtLnkStaBitPort31_TextChanged);
			this.txtLnkStaBitPort31.LostFocus += new System.EventHandler(this.txtLnkStaBitPort31_LostFocus);
			this.txtPhyAddrPort32.TextChanged += new System.EventHandler(this.txtPhyAddrPort32_TextChanged);
			this.txtPhyAddrPort32.LostFocus += new System.EventHandler(this.txtPhyAddrPort32_LostFocus);
			this.txtRegAddrPort32.TextChanged += new System.EventHandler(this.txtRegAddrPort32_TextChanged);
			this.txtRegAddrPort32.LostFocus += new System.EventHandler(this.txtRegAddrPort32_LostFocus);
			this.txtLnkStaBitPort32.TextChanged += new System.EventHandler(this.txtLnkStaBitPort32_TextChanged);
			this.txtLnkStaBitPort32.LostFocus += new System.EventHandler(this.txtLnkStaBitPort32_LostFocus);
			// 
			// GenericMultiPortSwitchTab
			// 
			this.Controls.Add(this.grpMultiportSwitchInfo);
			this.Size = new System.Drawing.Size(456, 1376);
			this.grpMultiportSwitchInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudNumOfPorts)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
