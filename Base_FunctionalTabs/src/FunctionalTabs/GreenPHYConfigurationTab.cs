/*
 * Builds a settings panel for ROBO modulation overrides, Distributed Bandwidth Control and SLAC
 * mode, and keeps dependent controls enabled or cleared to match the checkboxes that govern them.
 * InitializeComponent creates and nests the controls and wires CheckedChanged handlers. Each
 * handler reads the current Checked values and updates Enabled or Checked on related controls. The
 * controls' own properties are the only state, and the public fields let the hosting code read or
 * set them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
	/// <summary>
	/// Summary description for GreenPHYConfigurationTab.
	/// </summary>
	public class GreenPHYConfigurationTab : System.Windows.Forms.UserControl
	{	
		/// <summary>
		/// Public so the host can read the chosen options and preset them; every control is created
		/// in InitializeComponent.
		/// </summary>
		public System.Windows.Forms.CheckBox mChkEnableGreenPHYRobo;
		public System.Windows.Forms.GroupBox mGrpUnicastData;
		public System.Windows.Forms.GroupBox mGrpBroadcastData;
		public System.Windows.Forms.GroupBox mGrpMMEs;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		public System.Windows.Forms.Label label5;
		public System.Windows.Forms.CheckBox mChkUnicastRegular;
		public System.Windows.Forms.CheckBox mChkUnicastHighSpeed;
		public System.Windows.Forms.CheckBox mChkUnicastMini;
		public System.Windows.Forms.CheckBox mChkBroadcastRegular;
		public System.Windows.Forms.CheckBox mChkBroadcastHighSpeed;
		public System.Windows.Forms.CheckBox mChkBroadcastMini;
		public System.Windows.Forms.CheckBox mChkMMERegular;
		public System.Windows.Forms.CheckBox mChkMMEHighSpeed;
		public System.Windows.Forms.CheckBox mChkMMEMini;
		public System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.CheckBox mChkDistributedBandwidthControl;
		public System.Windows.Forms.GroupBox mGrpDBWOptions;
		public System.Windows.Forms.CheckBox mChkDBWMME;
		public System.Windows.Forms.CheckBox mChbDBWCAP0;
		public System.Windows.Forms.GroupBox mGRPSlacMode;
		public System.Windows.Forms.CheckBox mCHKEnableSlac;
		public System.Windows.Forms.RadioButton mRdPEV;
		public System.Windows.Forms.RadioButton mRDEVSE;
		/// <summary>
		/// Stays null unless the designer adds components; Dispose checks for that before disposing
		/// it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public GreenPHYConfigurationTab()
		{
			// Must run before any field is used, because it creates every control and attaches the
			// handlers below.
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
			this.mChkEnableGreenPHYRobo = new System.Windows.Forms.CheckBox();
			this.mGrpUnicastData = new System.Windows.Forms.GroupBox();
			this.mChkUnicastMini = new System.Windows.Forms.CheckBox();
			this.mChkUnicastHighSpeed = new System.Windows.Forms.CheckBox();
			this.mChkUnicastRegular = new System.Windows.Forms.CheckBox();
			this.mGrpBroadcastData = new System.Windows.Forms.GroupBox();
			this.mChkBroadcastMini = new System.Windows.Forms.CheckBox();
			this.mChkBroadcastHighSpeed = new System.Windows.Forms.CheckBox();
			this.mChkBroadcastRegular = new System.Windows.Forms.CheckBox();
			this.mGrpMMEs = new System.Windows.Forms.GroupBox();
			this.mChkMMEMini = new System.Windows.Forms.CheckBox();
			this.mChkMMEHighSpeed = new System.Windows.Forms.CheckBox();
			this.mChkMMERegular = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.mGrpDBWOptions = new System.Windows.Forms.GroupBox();
			this.mChbDBWCAP0 = new System.Windows.Forms.CheckBox();
			this.mChkDBWMME = new System.Windows.Forms.CheckBox();
			this.mChkDistributedBandwidthControl = new System.Windows.Forms.CheckBox();
			this.mGRPSlacMode = new System.Windows.Forms.GroupBox();
			this.mRDEVSE = new System.Windows.Forms.RadioButton();
			this.mRdPEV = new System.Windows.Forms.RadioButton();
			this.mCHKEnableSlac = new System.Windows.Forms.CheckBox();
			this.mGrpUnicastData.SuspendLayout();
			this.mGrpBroadcastData.SuspendLayout();
			this.mGrpMMEs.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.mGrpDBWOptions.SuspendLayout();
			this.mGRPSlacMode.SuspendLayout();
			this.SuspendLayout();
			// 
			// mChkEnableGreenPHYRobo
			// 
			this.mChkEnableGreenPHYRobo.Location = new System.Drawing.Point(8, 24);
			this.mChkEnableGreenPHYRobo.Name = "mChkEnableGreenPHYRobo";
			this.mChkEnableGreenPHYRobo.Size = new System.Drawing.Size(464, 16);
			this.mChkEnableGreenPHYRobo.TabIndex = 0;
			this.mChkEnableGreenPHYRobo.Text = "Override available ROBO Modulations (places non-GP Devices into ROBO_Only Mode)";
			this.mChkEnableGreenPHYRobo.CheckedChanged += new System.EventHandler(this.mChkEnableGreenPHYRobo_CheckedChanged);
			// 
			// mGrpUnicastData
			// 
			this.mGrpUnicastData.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.mChkUnicastMini,
																						   this.mChkUnicastHighSpeed,
																						   this.mChkUnicastRegular});
			this.mGrpUnicastData.Enabled = false;
			this.mGrpUnicastData.Location = new System.Drawing.Point(128, 56);
			this.mGrpUnicastData.Name = "mGrpUnicastData";
			this.mGrpUnicastData.Size = new System.Drawing.Size(88, 128);
			this.mGrpUnicastData.TabIndex = 1;
			this.mGrpUnicastData.TabStop = false;
			this.mGrpUnicastData.Text = "Unicast Data";
			// 
			// mChkUnicastMini
			// 
			this.mChkUnicastMini.Enabled = false;
			this.mChkUnicastMini.Location = new System.Drawing.Point(40, 96);
			this.mChkUnicastMini.Name = "mChkUnicastMini";
			this.mChkUnicastMini.Size = new System.Drawing.Size(16, 16);
			this.mChkUnicastMini.TabIndex = 2;
			this.mChkUnicastMini.Text = "checkBox1";
			// 
			// mChkUnicastHighSpeed
			// 
			this.mChkUnicastHighSpeed.Location = new System.Drawing.Point(40, 64);
			this.mChkUnicastHighSpeed.Name = "mChkUnicastHighSpeed";
			this.mChkUnicastHighSpeed.Size = new System.Drawing.Size(16, 16);
			this.mChkUnicastHighSpeed.TabIndex = 1;
			this.mChkUnicastHighSpeed.Text = "checkBox1";
			this.mChkUnicastHighSpeed.CheckedChanged += new System.EventHandler(this.mChkUnicastHighSpeed_CheckedChanged);
			// 
			// mChkUnicastRegular
			// 
			this.mChkUnicastRegular.Location = new System.Drawing.Point(40, 32);
			this.mChkUnicastRegular.Name = "mChkUnicastRegular";
			this.mChkUnicastRegular.Size = new System.Drawing.Size(16, 16);
			this.mChkUnicastRegular.TabIndex = 0;
			this.mChkUnicastRegular.Text = "checkBox1";
			this.mChkUnicastRegular.CheckedChanged += new System.EventHandler(this.mChkUnicastRegular_CheckedChanged);
			// 
			// mGrpBroadcastData
			// 
			this.mGrpBroadcastData.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.mChkBroadcastMini,
																							this.mChkBroadcastHighSpeed,
																							this.mChkBroadcastRegular});
			this.mGrpBroadcastData.Enabled = false;
			this.mGrpBroadcastData.Location = new System.Drawing.Point(240, 56);
			this.mGrpBroadcastData.Name = "mGrpBroadcastData";
			this.mGrpBroadcastData.Size = new System.Drawing.Size(104, 128);
			this.mGrpBroadcastData.TabIndex = 2;
			this.mGrpBroadcastData.TabStop = false;
			this.mGrpBroadcastData.Text = "Broadcast Data";
			// 
			// mChkBroadcastMini
			// 
			this.mChkBroadcastMini.Enabled = false;
			this.mChkBroadcastMini.Location = new System.Drawing.Point(40, 96);
			this.mChkBroadcastMini.Name = "mChkBroadcastMini";
			this.mChkBroadcastMini.Size = new System.Drawing.Size(16, 16);
			this.mChkBroadcastMini.TabIndex = 2;
			this.mChkBroadcastMini.Text = "checkBox1";
			// 
			// mChkBroadcastHighSpeed
			// 
			this.mChkBroadcastHighSpeed.Location = new System.Drawing.Point(40, 64);
			this.mChkBroadcastHighSpeed.Name = "mChkBroadcastHighSpeed";
			this.mChkBroadcastHighSpeed.Size = new System.Drawing.Size(16, 16);
			this.mChkBroadcastHighSpeed.TabIndex = 1;
			this.mChkBroadcastHighSpeed.Text = "checkBox1";
			this.mChkBroadcastHighSpeed.CheckedChanged += new System.EventHandler(this.mChkBroadcastHighSpeed_CheckedChanged);
			// 
			// mChkBroadcastRegular
			// 
			this.mChkBroadcastRegular.Location = new System.Drawing.Point(40, 32);
			this.mChkBroadcastRegular.Name = "mChkBroadcastRegular";
			this.mChkBroadcastRegular.Size = new System.Drawing.Size(16, 16);
			this.mChkBroadcastRegular.TabIndex = 0;
			this.mChkBroadcastRegular.Text = "checkBox1";
			this.mChkBroadcastRegular.CheckedChanged += new System.EventHandler(this.mChkBroadcastRegular_CheckedChanged);
			// 
			// mGrpMMEs
			// 
			this.mGrpMMEs.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.mChkMMEMini,
																				   this.mChkMMEHighSpeed,
																				   this.mChkMMERegular});
			this.mGrpMMEs.Enabled = false;
			this.mGrpMMEs.Location = new System.Drawing.Point(368, 56);
			this.mGrpMMEs.Name = "mGrpMMEs";
			this.mGrpMMEs.Size = new System.Drawing.Size(88, 128);
			this.mGrpMMEs.TabIndex = 3;
			this.mGrpMMEs.TabStop = false;
			this.mGrpMMEs.Text = "MMEs";
			// 
			// mChkMMEMini
			// 
			this.mChkMMEMini.Location = new System.Drawing.Point(40, 96);
			this.mChkMMEMini.Name = "mChkMMEMini";
			this.mChkMMEMini.Size = new System.Drawing.Size(16, 16);
			this.mChkMMEMini.TabIndex = 2;
			this.mChkMMEMini.Text = "checkBox1";
			// 
			// mChkMMEHighSpeed
			// 
			this.mChkMMEHighSpeed.Location = new System.Drawing.Point(40, 64);
			this.mChkMMEHighSpeed.Name = "mChkMMEHighSpeed";
			this.mChkMMEHighSpeed.Size = new System.Drawing.Size(16, 16);
			this.mChkMMEHighSpeed.TabIndex = 1;
			this.mChkMMEHighSpeed.Text = "checkBox1";
			// 
			// mChkMMERegular
			// 
			this.mChkMMERegular.Checked = true;
			this.mChkMMERegular.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mChkMMERegular.Enabled = false;
			this.mChkMMERegular.Location = new System.Drawing.Point(40, 32);
			this.mChkMMERegular.Name = "mChkMMERegular";
			this.mChkMMERegular.Size = new System.Drawing.Size(16, 16);
			this.mChkMMERegular.TabIndex = 0;
			this.mChkMMERegular.Text = "checkBox1";
			this.mChkMMERegular.CheckedChanged += new System.EventHandler(this.mChkMMERegular_CheckedChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 88);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "Regular ROBO";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(16, 120);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(104, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "High-Speed ROBO";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 152);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 16);
			this.label3.TabIndex = 6;
			this.label3.Text = "Mini ROBO";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 224);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(336, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Note: If multiple modes are selected, best available will be used.";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.mChkEnableGreenPHYRobo,
																					this.mGrpUnicastData,
																					this.mGrpBroadcastData,
																					this.mGrpMMEs,
																					this.label1,
																					this.label2,
																					this.label3,
																					this.label5});
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(480, 248);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ROBO Only";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.mGrpDBWOptions,
																					this.mChkDistributedBandwidthControl});
			this.groupBox2.Location = new System.Drawing.Point(496, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(248, 144);
			this.groupBox2.TabIndex = 10;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Distributed Bandwidth Control (DBC)";
			// 
			// mGrpDBWOptions
			// 
			this.mGrpDBWOptions.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.mChbDBWCAP0,
																						 this.mChkDBWMME});
			this.mGrpDBWOptions.Location = new System.Drawing.Point(16, 32);
			this.mGrpDBWOptions.Name = "mGrpDBWOptions";
			this.mGrpDBWOptions.Size = new System.Drawing.Size(216, 96);
			this.mGrpDBWOptions.TabIndex = 1;
			this.mGrpDBWOptions.TabStop = false;
			// 
			// mChbDBWCAP0
			// 
			this.mChbDBWCAP0.Enabled = false;
			this.mChbDBWCAP0.Location = new System.Drawing.Point(16, 24);
			this.mChbDBWCAP0.Name = "mChbDBWCAP0";
			this.mChbDBWCAP0.Size = new System.Drawing.Size(136, 16);
			this.mChbDBWCAP0.TabIndex = 1;
			this.mChbDBWCAP0.Text = "Also Limit CAP0 Data";
			// 
			// mChkDBWMME
			// 
			this.mChkDBWMME.Enabled = false;
			this.mChkDBWMME.Location = new System.Drawing.Point(16, 56);
			this.mChkDBWMME.Name = "mChkDBWMME";
			this.mChkDBWMME.Size = new System.Drawing.Size(160, 32);
			this.mChkDBWMME.TabIndex = 0;
			this.mChkDBWMME.Text = "Apply DBC Data Limiting Rules to MMEs";
			// 
			// mChkDistributedBandwidthControl
			// 
			this.mChkDistributedBandwidthControl.Location = new System.Drawing.Point(16, 16);
			this.mChkDistributedBandwidthControl.Name = "mChkDistributedBandwidthControl";
			this.mChkDistributedBandwidthControl.Size = new System.Drawing.Size(224, 16);
			this.mChkDistributedBandwidthControl.TabIndex = 0;
			this.mChkDistributedBandwidthControl.Text = "Override Distributed Bandwidth Control (DBC)";
			this.mChkDistributedBandwidthControl.CheckedChanged += new System.EventHandler(this.mChkDBWControl_CheckedChanged);
			// 
			// mGRPSlacMode
			// 
			this.mGRPSlacMode.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.mRDEVSE,
																					   this.mRdPEV,
																					   this.mCHKEnableSlac});
			this.mGRPSlacMode.Location = new System.Drawing.Point(504, 168);
			this.mGRPSlacMode.Name = "mGRPSlacMode";
			this.mGRPSlacMode.Size = new System.Drawing.Size(240, 80);
			this.mGRPSlacMode.TabIndex = 11;
			this.mGRPSlacMode.TabStop = false;
			this.mGRPSlacMode.Text = "SLAC Mode";
			// 
			// mRDEVSE
			// 
			this.mRDEVSE.Enabled = false;
			this.mRDEVSE.Location = new System.Drawing.Point(112, 56);
			this.mRDEVSE.Name = "mRDEVSE";
			this.mRDEVSE.Size = new System.Drawing.Size(56, 16);
			this.mRDEVSE.TabIndex = 13;
			this.mRDEVSE.Text = "EVSE";
			// 
			// mRdPEV
			// 
			this.mRdPEV.Enabled = false;
			this.mRdPEV.Location = new System.Drawing.Point(40, 56);
			this.mRdPEV.Name = "mRdPEV";
			this.mRdPEV.Size = new System.Drawing.Size(48, 16);
			this.mRdPEV.TabIndex = 12;
			this.mRdPEV.TabStop = true;
			this.mRdPEV.Text = "PEV";
			// 
			// mCHKEnableSlac
			// 
			this.mCHKEnableSlac.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.mCHKEnableSlac.Location = new System.Drawing.Point(24, 24);
			this.mCHKEnableSlac.Name = "mCHKEnableSlac";
			this.mCHKEnableSlac.Size = new System.Drawing.Size(64, 16);
			this.mCHKEnableSlac.TabIndex = 0;
			this.mCHKEnableSlac.Text = "Enable";
			this.mCHKEnableSlac.CheckedChanged += new System.EventHandler(this.mCHKEnableSlac_CheckedChanged);
			// 
			// GreenPHYConfigurationTab
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.mGRPSlacMode,
																		  this.groupBox2,
																		  this.groupBox1});
			this.Name = "GreenPHYConfigurationTab";
			this.Size = new System.Drawing.Size(760, 384);
			this.mGrpUnicastData.ResumeLayout(false);
			this.mGrpBroadcastData.ResumeLayout(false);
			this.mGrpMMEs.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.mGrpDBWOptions.ResumeLayout(false);
			this.mGRPSlacMode.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void mChkMMERegular_CheckedChanged(object sender, System.EventArgs e)
		{
			// Keeps MME regular ROBO always selected. If something clears it, setting Checked back
			// raises this event again, which then finds it checked and only disables it.
			if(mChkMMERegular.Checked == false)
				mChkMMERegular.Checked = true;
			mChkMMERegular.Enabled = false;
		}

		private void mChkDBWControl_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both DBC options start disabled and stay usable only while the override checkbox is
			// checked.
			mChkDBWMME.Enabled = mChkDistributedBandwidthControl.Checked;
			mChbDBWCAP0.Enabled = mChkDistributedBandwidthControl.Checked;
		}

		private void mChkEnableGreenPHYRobo_CheckedChanged(object sender, System.EventArgs e)
		{
			// Disabling a group makes its checkboxes unusable but leaves their Checked values as
			// they were.
			mGrpUnicastData.Enabled = mChkEnableGreenPHYRobo.Checked;
			mGrpBroadcastData.Enabled = mChkEnableGreenPHYRobo.Checked;
			mGrpMMEs.Enabled = mChkEnableGreenPHYRobo.Checked;
		}

		private void mCHKEnableSlac_CheckedChanged(object sender, System.EventArgs e)
		{
			// Turning SLAC off disables and clears both role buttons, so no role stays selected.
			// Turning it on enables them but selects neither.
			if(mCHKEnableSlac.Checked == false) 
			{
				mRdPEV.Enabled = false;
				mRdPEV.Checked = false;
				mRDEVSE.Enabled = false;
				mRDEVSE.Checked = false;
			}
			else 
			{
				mRdPEV.Enabled = true;
				mRDEVSE.Enabled = true;
			}
		}

		private void mChkUnicastRegular_CheckedChanged(object sender, System.EventArgs e)
		{
			// Mini is usable only while regular or high-speed is checked. For example, with only
			// regular checked, clearing it leaves both false, so mini is disabled and unchecked.
			if(mChkUnicastRegular.Checked || mChkUnicastHighSpeed.Checked)
			{
				this.mChkUnicastMini.Enabled = true;
			}
			else
			{
				if(mChkUnicastHighSpeed.Checked == false)
				{
					this.mChkUnicastMini.Enabled = false;
					this.mChkUnicastMini.Checked = false;
				}
			}
		}

		/// <summary>
		/// Applies the same rule as the regular handler, so either box can be cleared last.
		/// </summary>
		private void mChkUnicastHighSpeed_CheckedChanged(object sender, System.EventArgs e)
		{
			if(mChkUnicastRegular.Checked || mChkUnicastHighSpeed.Checked)
			{
				this.mChkUnicastMini.Enabled = true;
			}
			else
			{
				if(mChkUnicastRegular.Checked == false)
				{
					this.mChkUnicastMini.Enabled = false;
					this.mChkUnicastMini.Checked = false;
				}
			}
		}

		/// <summary>
		/// Applies the unicast mini rule to the broadcast group.
		/// </summary>
		private void mChkBroadcastRegular_CheckedChanged(object sender, System.EventArgs e)
		{
			if(mChkBroadcastRegular.Checked || mChkBroadcastHighSpeed.Checked)
			{
				this.mChkBroadcastMini.Enabled = true;
			}
			else
			{
				if(mChkBroadcastHighSpeed.Checked == false)
				{
					this.mChkBroadcastMini.Enabled = false;
					this.mChkBroadcastMini.Checked = false;
				}
			}
		}

		/// <summary>
		/// Applies the same rule as the broadcast regular handler.
		/// </summary>
		private void mChkBroadcastHighSpeed_CheckedChanged(object sender, System.EventArgs e)
		{
			if(mChkBroadcastRegular.Checked || mChkBroadcastHighSpeed.Checked)
			{
				this.mChkBroadcastMini.Enabled = true;
			}
			else
			{
				if(mChkBroadcastRegular.Checked == false)
				{
					this.mChkBroadcastMini.Enabled = false;
					this.mChkBroadcastMini.Checked = false;
				}
			}
		}
	}
}
