/*
 * Lets the user pick one of three push-button control modes (Default, Enhanced, Custom) and sets
 * the four option check boxes and the password and NMK text boxes to match. Any radio button's
 * CheckedChanged runs rdbPBControl_Refresh, which applies the preset of whichever radio is now
 * checked. Get_PBControlStatus turns the chosen mode into 0, 1 or 2 for the caller. The
 * constructor applies the Default preset itself, because the designer checks MFRDefault before the
 * CheckedChanged handlers are attached.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
    /// <summary>
    /// Summary description for EncryptionConfigurationTab.
    /// </summary>
    public class EncryptionConfigurationTab : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.GroupBox PushButtonControl_GroupBox;
        public System.Windows.Forms.CheckBox AVLNMembershipMask_CheckBox;
        public System.Windows.Forms.CheckBox ExitDefault_CheckBox;
        public System.Windows.Forms.CheckBox RejectDefault_CheckBox;
        public System.Windows.Forms.CheckBox Chaining_CheckBox;
        public System.Windows.Forms.TextBox PIBMFRDefaultPassword;
        public System.Windows.Forms.TextBox PIBMFRDefaultNMK;
        public System.Windows.Forms.Label Label_MFRDefault_Pswd;
        public System.Windows.Forms.Label Label_MFREncryptedNMK;
        public System.Windows.Forms.RadioButton MFRDefault;
        public System.Windows.Forms.RadioButton PBEnhanced;
        public System.Windows.Forms.RadioButton PBCustom;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// If no radio is checked nothing is changed; the branches are tested in order Default,
        /// Enhanced, Custom.
        /// </summary>
        public void rdbPBControl_Refresh()
        {
            if (MFRDefault.Checked == true)
            {
                RadioButton_MFRDefault_Selected();
            }
            else if (PBEnhanced.Checked == true)
            {
                RadioButton_PBEnhanced_Selected();
            }
            else if (PBCustom.Checked == true)
            {
                RadioButton_PBCustom_Selected();
            }

        }
        /// <summary>
        /// Default clears and locks every option box and empties both text boxes; it is the only
        /// preset that clears the password text.
        /// </summary>
        public void RadioButton_MFRDefault_Selected()
        {
            AVLNMembershipMask_CheckBox.Enabled = false;
            AVLNMembershipMask_CheckBox.Checked = false;

            ExitDefault_CheckBox.Enabled = false; ;
            ExitDefault_CheckBox.Checked = false;


            RejectDefault_CheckBox.Enabled = false;
            RejectDefault_CheckBox.Checked = false;


            Chaining_CheckBox.Enabled = false;
            Chaining_CheckBox.Checked = false;

            // Setting an already unchecked radio to false raises no CheckedChanged, so this does
            // not re-enter rdbPBControl_Refresh.
            PBEnhanced.Checked = false;
            PBCustom.Checked = false;

            PIBMFRDefaultNMK.Enabled = false;
            PIBMFRDefaultNMK.Text = "";

            PIBMFRDefaultPassword.Enabled = false;
            PIBMFRDefaultPassword.Text = "";


        }
        /// <summary>
        /// Enhanced forces the first three options on and locks them, but only unlocks Chaining,
        /// leaving its checked state as it was.
        /// </summary>
        public void RadioButton_PBEnhanced_Selected()
        {
            AVLNMembershipMask_CheckBox.Enabled = false;
            AVLNMembershipMask_CheckBox.Checked = true;

            ExitDefault_CheckBox.Enabled = false;
            ExitDefault_CheckBox.Checked = true;

            RejectDefault_CheckBox.Enabled = false;
            RejectDefault_CheckBox.Checked = true;

            Chaining_CheckBox.Enabled = true;

            MFRDefault.Checked = false;
            PBCustom.Checked = false;

            // The password text is not cleared here, so a value typed earlier stays; the NMK box
            // keeps the state Default left it in.
            PIBMFRDefaultPassword.Enabled = true;


        }
        /// <summary>
        /// Custom unlocks all four options and resets them to unchecked, so switching back to
        /// Custom discards earlier choices.
        /// </summary>
        public void RadioButton_PBCustom_Selected()
        {

            AVLNMembershipMask_CheckBox.Enabled = true;
            ExitDefault_CheckBox.Enabled = true;
            RejectDefault_CheckBox.Enabled = true;
            Chaining_CheckBox.Enabled = true;

            AVLNMembershipMask_CheckBox.Checked = false;
            ExitDefault_CheckBox.Checked = false;
            RejectDefault_CheckBox.Checked = false;
            Chaining_CheckBox.Checked = false;

            MFRDefault.Checked = false;
            PBEnhanced.Checked = false;

            PIBMFRDefaultPassword.Enabled = true;

        }

        /// <summary>
        /// Default gives 0, Enhanced 1, Custom 2; with no radio checked the result is also 0, the
        /// same as Default.
        /// </summary>
        public uint Get_PBControlStatus()
        {
            uint retVal = 0;

            if (MFRDefault.Checked == true)
            {
                retVal = 0;
            }
            else if (PBEnhanced.Checked == true)
            {
                retVal = 1;
            }
            else if (PBCustom.Checked == true)
            {
                retVal = 2;
            }

            return retVal;
        }

        public EncryptionConfigurationTab()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Needed because the designer sets MFRDefault.Checked before wiring CheckedChanged, so
            // no event applied the Default preset.
            RadioButton_MFRDefault_Selected();//Mark PIB Default as the default
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if(disposing)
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
            this.PushButtonControl_GroupBox = new System.Windows.Forms.GroupBox();
            this.Label_MFREncryptedNMK = new System.Windows.Forms.Label();
            this.PIBMFRDefaultNMK = new System.Windows.Forms.TextBox();
            this.PIBMFRDefaultPassword = new System.Windows.Forms.TextBox();
            this.Label_MFRDefault_Pswd = new System.Windows.Forms.Label();
            this.MFRDefault = new System.Windows.Forms.RadioButton();
            this.PBEnhanced = new System.Windows.Forms.RadioButton();
            this.PBCustom = new System.Windows.Forms.RadioButton();
            this.AVLNMembershipMask_CheckBox = new System.Windows.Forms.CheckBox();
            this.ExitDefault_CheckBox = new System.Windows.Forms.CheckBox();
            this.RejectDefault_CheckBox = new System.Windows.Forms.CheckBox();
            this.Chaining_CheckBox = new System.Windows.Forms.CheckBox();
            this.PushButtonControl_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // PushButtonControl_GroupBox
            // 
            this.PushButtonControl_GroupBox.Controls.Add(this.Label_MFREncryptedNMK);
            this.PushButtonControl_GroupBox.Controls.Add(this.PIBMFRDefaultNMK);
            this.PushButtonControl_GroupBox.Controls.Add(this.PIBMFRDefaultPassword);
            this.PushButtonControl_GroupBox.Controls.Add(this.Label_MFRDefault_Pswd);
            this.PushButtonControl_GroupBox.Controls.Add(this.MFRDefault);
            this.PushButtonControl_GroupBox.Controls.Add(this.PBEnhanced);
            this.PushButtonControl_GroupBox.Controls.Add(this.PBCustom);
            this.PushButtonControl_GroupBox.Controls.Add(this.AVLNMembershipMask_CheckBox);
            this.PushButtonControl_GroupBox.Controls.Add(this.ExitDefault_CheckBox);
            this.PushButtonControl_GroupBox.Controls.Add(this.RejectDefault_CheckBox);
            this.PushButtonControl_GroupBox.Controls.Add(this.Chaining_CheckBox);
            this.PushButtonControl_GroupBox.Location = new System.Drawing.Point(8, 16);
            this.PushButtonControl_GroupBox.Name = "PushButtonControl_GroupBox";
            this.PushButtonControl_GroupBox.Size = new System.Drawing.Size(560, 160);
            this.PushButtonControl_GroupBox.TabIndex = 0;
            this.PushButtonControl_GroupBox.TabStop = false;
            this.PushButtonControl_GroupBox.Text = "Push Button Control";
            // 
            // Label_MFREncryptedNMK
            // 
            this.Label_MFREncryptedNMK.Location = new System.Drawing.Point(24, 112);
            this.Label_MFREncryptedNMK.Name = "Label_MFREncryptedNMK";
            this.Label_MFREncryptedNMK.Size = new System.Drawing.Size(112, 16);
            this.Label_MFREncryptedNMK.TabIndex = 8;
            this.Label_MFREncryptedNMK.Text = "Encrypted NMK";
            // 
            // PIBMFRDefaultNMK
            // 
            this.PIBMFRDefaultNMK.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.PIBMFRDefaultNMK.Location = new System.Drawing.Point(144, 112);
            this.PIBMFRDefaultNMK.Name = "PIBMFRDefaultNMK";
            this.PIBMFRDefaultNMK.ReadOnly = true;
            this.PIBMFRDefaultNMK.Size = new System.Drawing.Size(368, 20);
            this.PIBMFRDefaultNMK.TabIndex = 7;
            this.PIBMFRDefaultNMK.Text = "";
            // 
            // PIBMFRDefaultPassword
            // 
            this.PIBMFRDefaultPassword.Location = new System.Drawing.Point(144, 80);
            this.PIBMFRDefaultPassword.Name = "PIBMFRDefaultPassword";
            this.PIBMFRDefaultPassword.Size = new System.Drawing.Size(168, 20);
            this.PIBMFRDefaultPassword.TabIndex = 5;
            this.PIBMFRDefaultPassword.Text = "";
            // 
            // Label_MFRDefault_Pswd
            // 
            this.Label_MFRDefault_Pswd.Location = new System.Drawing.Point(24, 88);
            this.Label_MFRDefault_Pswd.Name = "Label_MFRDefault_Pswd";
            this.Label_MFRDefault_Pswd.Size = new System.Drawing.Size(128, 16);
            this.Label_MFRDefault_Pswd.TabIndex = 4;
            this.Label_MFRDefault_Pswd.Text = "Password:";
            // 
            // MFRDefault
            // 
            this.MFRDefault.Checked = true;
            this.MFRDefault.Location = new System.Drawing.Point(112, 24);
            this.MFRDefault.Name = "MFRDefault";
            this.MFRDefault.Size = new System.Drawing.Size(88, 16);
            this.MFRDefault.TabIndex = 9;
            this.MFRDefault.TabStop = true;
            this.MFRDefault.Text = "Default";
            this.MFRDefault.CheckedChanged += new System.EventHandler(this.PBControlStatus_CheckedChanged);
            // 
            // PBEnhanced
            // 
            this.PBEnhanced.Location = new System.Drawing.Point(240, 24);
            this.PBEnhanced.Name = "PBEnhanced";
            this.PBEnhanced.Size = new System.Drawing.Size(80, 16);
            this.PBEnhanced.TabIndex = 10;
            this.PBEnhanced.Text = "Enhanced";
            this.PBEnhanced.CheckedChanged += new System.EventHandler(this.PBControlStatus_CheckedChanged);
            // 
            // PBCustom
            // 
            this.PBCustom.Location = new System.Drawing.Point(344, 24);
            this.PBCustom.Name = "PBCustom";
            this.PBCustom.Size = new System.Drawing.Size(88, 16);
            this.PBCustom.TabIndex = 11;
            this.PBCustom.Text = "Custom";
            this.PBCustom.CheckedChanged += new System.EventHandler(this.PBControlStatus_CheckedChanged);
            // 
            // AVLNMembershipMask_CheckBox
            // 
            this.AVLNMembershipMask_CheckBox.Location = new System.Drawing.Point(24, 48);
            this.AVLNMembershipMask_CheckBox.Name = "AVLNMembershipMask_CheckBox";
            this.AVLNMembershipMask_CheckBox.Size = new System.Drawing.Size(152, 24);
            this.AVLNMembershipMask_CheckBox.TabIndex = 0;
            this.AVLNMembershipMask_CheckBox.Text = "AVLN Membership Mask";
            // 
            // ExitDefault_CheckBox
            // 
            this.ExitDefault_CheckBox.Location = new System.Drawing.Point(184, 48);
            this.ExitDefault_CheckBox.Name = "ExitDefault_CheckBox";
            this.ExitDefault_CheckBox.Size = new System.Drawing.Size(88, 24);
            this.ExitDefault_CheckBox.TabIndex = 1;
            this.ExitDefault_CheckBox.Text = "Exit Default";
            // 
            // RejectDefault_CheckBox
            // 
            this.RejectDefault_CheckBox.Location = new System.Drawing.Point(288, 48);
            this.RejectDefault_CheckBox.Name = "RejectDefault_CheckBox";
            this.RejectDefault_CheckBox.TabIndex = 2;
            this.RejectDefault_CheckBox.Text = "Reject Default";
            // 
            // Chaining_CheckBox
            // 
            this.Chaining_CheckBox.Location = new System.Drawing.Point(408, 48);
            this.Chaining_CheckBox.Name = "Chaining_CheckBox";
            this.Chaining_CheckBox.Size = new System.Drawing.Size(96, 24);
            this.Chaining_CheckBox.TabIndex = 3;
            this.Chaining_CheckBox.Text = "Chaining";
            // 
            // EncryptionConfigurationControl
            // 
            this.Controls.Add(this.PushButtonControl_GroupBox);
            this.Name = "EncryptionConfigurationControl";
            this.Size = new System.Drawing.Size(576, 312);
            this.PushButtonControl_GroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Shared by all three radios; it ignores sender and reads the current checked state, so it
        /// is harmless that it runs for the unchecking radio as well.
        /// </summary>
        private void PBControlStatus_CheckedChanged(object sender, System.EventArgs e)
        {
            rdbPBControl_Refresh();
        }
    }

}
