/*
 * Builds a settings panel in which a "Secured Access" check box turns on a group of security
 * options: password or 128-bit key entry, one of three security levels, and a simple-connect
 * switch. The controls are public fields, and the two handlers only change Enabled and Checked
 * states; nothing here checks the entered text. The designer's starting state fits the handlers:
 * the group is disabled, the key option is selected and the password box is disabled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
	public class Base_AuthorizedUpdate : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.CheckBox chkboxAuthorizedUpdate;
		public System.Windows.Forms.GroupBox grpboxAuthorizedUpdate;
		public System.Windows.Forms.GroupBox grpBoxNVMAuthorization;
		public System.Windows.Forms.RadioButton rdbNVMPassword;
		public System.Windows.Forms.RadioButton rdbNVM;
		public System.Windows.Forms.GroupBox grpBoxAuthLevel;
		public System.Windows.Forms.RadioButton rbLevel3;
		public System.Windows.Forms.RadioButton rbLevel2;
		public System.Windows.Forms.RadioButton rbLevel1;
		public System.Windows.Forms.TextBox txtAuthorizationKey;
		public System.Windows.Forms.TextBox txtAuthorizationPswrd;
		public string pValidKey ;
		public System.Windows.Forms.CheckBox chkboxEnable;
		private System.Windows.Forms.GroupBox grpboxSimpleConnect;
		private System.ComponentModel.Container components = null;

		public Base_AuthorizedUpdate()
		{
			// This call is required by the Windows.Forms Designer.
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
			this.chkboxAuthorizedUpdate = new System.Windows.Forms.CheckBox();
			this.grpboxAuthorizedUpdate = new System.Windows.Forms.GroupBox();
			this.grpboxSimpleConnect = new System.Windows.Forms.GroupBox();
			this.chkboxEnable = new System.Windows.Forms.CheckBox();
			this.grpBoxAuthLevel = new System.Windows.Forms.GroupBox();
			this.rbLevel3 = new System.Windows.Forms.RadioButton();
			this.rbLevel2 = new System.Windows.Forms.RadioButton();
			this.rbLevel1 = new System.Windows.Forms.RadioButton();
			this.grpBoxNVMAuthorization = new System.Windows.Forms.GroupBox();
			this.txtAuthorizationKey = new System.Windows.Forms.TextBox();
			this.rdbNVMPassword = new System.Windows.Forms.RadioButton();
			this.rdbNVM = new System.Windows.Forms.RadioButton();
			this.txtAuthorizationPswrd = new System.Windows.Forms.TextBox();
			this.grpboxAuthorizedUpdate.SuspendLayout();
			this.grpboxSimpleConnect.SuspendLayout();
			this.grpBoxAuthLevel.SuspendLayout();
			this.grpBoxNVMAuthorization.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkboxAuthorizedUpdate
			// 
			this.chkboxAuthorizedUpdate.Location = new System.Drawing.Point(72, 56);
			this.chkboxAuthorizedUpdate.Name = "chkboxAuthorizedUpdate";
			this.chkboxAuthorizedUpdate.Size = new System.Drawing.Size(120, 16);
			this.chkboxAuthorizedUpdate.TabIndex = 0;
			this.chkboxAuthorizedUpdate.Text = "Secured Access";
			this.chkboxAuthorizedUpdate.CheckedChanged += new System.EventHandler(this.chkboxAuthorizedUpdate_CheckedChanged);
			// 
			// grpboxAuthorizedUpdate
			// 
			this.grpboxAuthorizedUpdate.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.grpboxSimpleConnect,
																								 this.grpBoxAuthLevel,
																								 this.grpBoxNVMAuthorization});
			this.grpboxAuthorizedUpdate.Enabled = false;
			this.grpboxAuthorizedUpdate.Location = new System.Drawing.Point(72, 80);
			this.grpboxAuthorizedUpdate.Name = "grpboxAuthorizedUpdate";
			this.grpboxAuthorizedUpdate.Size = new System.Drawing.Size(480, 296);
			this.grpboxAuthorizedUpdate.TabIndex = 20;
			this.grpboxAuthorizedUpdate.TabStop = false;
			// 
			// grpboxSimpleConnect
			// 
			this.grpboxSimpleConnect.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.chkboxEnable});
			this.grpboxSimpleConnect.Location = new System.Drawing.Point(16, 240);
			this.grpboxSimpleConnect.Name = "grpboxSimpleConnect";
			this.grpboxSimpleConnect.Size = new System.Drawing.Size(448, 40);
			this.grpboxSimpleConnect.TabIndex = 23;
			this.grpboxSimpleConnect.TabStop = false;
			this.grpboxSimpleConnect.Text = "Secured Simple Connect";
			// 
			// chkboxEnable
			// 
			this.chkboxEnable.Location = new System.Drawing.Point(144, 16);
			this.chkboxEnable.Name = "chkboxEnable";
			this.chkboxEnable.Size = new System.Drawing.Size(80, 16);
			this.chkboxEnable.TabIndex = 8;
			this.chkboxEnable.Text = "Enable ";
			// 
			// grpBoxAuthLevel
			// 
			this.grpBoxAuthLevel.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.rbLevel3,
																						   this.rbLevel2,
																						   this.rbLevel1});
			this.grpBoxAuthLevel.Location = new System.Drawing.Point(16, 104);
			this.grpBoxAuthLevel.Name = "grpBoxAuthLevel";
			this.grpBoxAuthLevel.Size = new System.Drawing.Size(448, 128);
			this.grpBoxAuthLevel.TabIndex = 22;
			this.grpBoxAuthLevel.TabStop = false;
			this.grpBoxAuthLevel.Text = "Security Level of Operation";
			// 
			// rbLevel3
			// 
			this.rbLevel3.Location = new System.Drawing.Point(16, 80);
			this.rbLevel3.Name = "rbLevel3";
			this.rbLevel3.Size = new System.Drawing.Size(408, 32);
			this.rbLevel3.TabIndex = 7;
			this.rbLevel3.Text = "Level 3 – Security Key required for PIB Write, Load F/W from Host or PL, NMK Cha" +
				"nges and PIB / NVM Altering MME’s";
			// 
			// rbLevel2
			// 
			this.rbLevel2.Location = new System.Drawing.Point(16, 48);
			this.rbLevel2.Name = "rbLevel2";
			this.rbLevel2.Size = new System.Drawing.Size(408, 32);
			this.rbLevel2.TabIndex = 6;
			this.rbLevel2.Text = "Level 2 – Security Key required for PIB Write, Load F/W from Host or PL and NMK C" +
				"hanges";
			// 
			// rbLevel1
			// 
			this.rbLevel1.Checked = true;
			this.rbLevel1.Location = new System.Drawing.Point(16, 16);
			this.rbLevel1.Name = "rbLevel1";
			this.rbLevel1.Size = new System.Drawing.Size(408, 32);
			this.rbLevel1.TabIndex = 5;
			this.rbLevel1.TabStop = true;
			this.rbLevel1.Text = "Level 1 – Security Key required for PIB Write from Host and NMK Changes";
			// 
			// grpBoxNVMAuthorization
			// 
			this.grpBoxNVMAuthorization.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.txtAuthorizationKey,
																								 this.rdbNVMPassword,
																								 this.rdbNVM,
																								 this.txtAuthorizationPswrd});
			this.grpBoxNVMAuthorization.Location = new System.Drawing.Point(16, 16);
			this.grpBoxNVMAuthorization.Name = "grpBoxNVMAuthorization";
			this.grpBoxNVMAuthorization.Size = new System.Drawing.Size(448, 80);
			this.grpBoxNVMAuthorization.TabIndex = 21;
			this.grpBoxNVMAuthorization.TabStop = false;
			this.grpBoxNVMAuthorization.Text = "NVM Security ";
			// 
			// txtAuthorizationKey
			// 
			this.txtAuthorizationKey.Location = new System.Drawing.Point(128, 48);
			this.txtAuthorizationKey.Name = "txtAuthorizationKey";
			this.txtAuthorizationKey.Size = new System.Drawing.Size(272, 20);
			this.txtAuthorizationKey.TabIndex = 4;
			this.txtAuthorizationKey.Text = "";
			// 
			// rdbNVMPassword
			// 
			this.rdbNVMPassword.Location = new System.Drawing.Point(24, 16);
			this.rdbNVMPassword.Name = "rdbNVMPassword";
			this.rdbNVMPassword.Size = new System.Drawing.Size(80, 24);
			this.rdbNVMPassword.TabIndex = 1;
			this.rdbNVMPassword.TabStop = true;
			this.rdbNVMPassword.Text = "Password";
			// 
			// rdbNVM
			// 
			this.rdbNVM.Checked = true;
			this.rdbNVM.Location = new System.Drawing.Point(24, 48);
			this.rdbNVM.Name = "rdbNVM";
			this.rdbNVM.Size = new System.Drawing.Size(80, 16);
			this.rdbNVM.TabIndex = 2;
			this.rdbNVM.TabStop = true;
			this.rdbNVM.Text = "128 Bit Key";
			this.rdbNVM.CheckedChanged += new System.EventHandler(this.rdbNVM_CheckedChanged);
			// 
			// txtAuthorizationPswrd
			// 
			this.txtAuthorizationPswrd.Enabled = false;
			this.txtAuthorizationPswrd.Location = new System.Drawing.Point(128, 16);
			this.txtAuthorizationPswrd.Name = "txtAuthorizationPswrd";
			this.txtAuthorizationPswrd.Size = new System.Drawing.Size(272, 20);
			this.txtAuthorizationPswrd.TabIndex = 3;
			this.txtAuthorizationPswrd.Text = "";
			// 
			// Base_AuthorizedUpdate
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grpboxAuthorizedUpdate,
																		  this.chkboxAuthorizedUpdate});
			this.Name = "Base_AuthorizedUpdate";
			this.Size = new System.Drawing.Size(784, 458);
			this.grpboxAuthorizedUpdate.ResumeLayout(false);
			this.grpboxSimpleConnect.ResumeLayout(false);
			this.grpBoxAuthLevel.ResumeLayout(false);
			this.grpBoxNVMAuthorization.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Unchecking also clears chkboxEnable, so simple connect never stays checked while its
		/// group is disabled.
		/// </summary>
		private void chkboxAuthorizedUpdate_CheckedChanged(object sender, System.EventArgs e)
		{
			if(true == this.chkboxAuthorizedUpdate.Checked)
				this.grpboxAuthorizedUpdate.Enabled = true;
			else
			{
				this.grpboxAuthorizedUpdate.Enabled = false;
				this.chkboxEnable.Checked = false;
			}
		}

		/// <summary>
		/// Only rdbNVM has a handler, but rdbNVMPassword shares its group box, so choosing it
		/// unchecks rdbNVM and raises this event too. Exactly one of the two text boxes is enabled
		/// at any time.
		/// </summary>
		private void rdbNVM_CheckedChanged(object sender, System.EventArgs e)
		{
			if(true == this.rdbNVM.Checked)
			{
				this.txtAuthorizationPswrd.Enabled = false;
				this.txtAuthorizationKey.Enabled = true;
			}
			else
			{
				this.txtAuthorizationKey.Enabled = false;
				this.txtAuthorizationPswrd.Enabled = true;
			}            
		}

	}
}
