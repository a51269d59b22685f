/*
 * Extends the inherited SLAC configuration panel with PEV and EVSE radio buttons placed in its
 * enable-mode group. The radio buttons are enabled only while the inherited SLAC enable checkbox
 * is checked.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FunctionalTabs
{
    /// <summary>
    /// Summary description for SlacConfiguration.
    /// </summary>
    public class SlacConfiguration : Base_SlacConfiguration
    {

        /// <summary>
        /// Created by InitializeComponent and added to grpSlacEnableMode beside the inherited
        /// chkEnableSlac.
        /// </summary>
        public RadioButton RadioPEV;
        public RadioButton RadioEVSE;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public SlacConfiguration()
        {
            // Creates the radio buttons and hooks the checkbox handler, so the toggling below
            // works only after this call.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Stays null unless something assigns a container, so it is checked before
                // disposing.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Copies the checkbox state to both radio buttons, so an unchecked box disables both and a
        /// checked box enables both.
        /// </summary>
        private void chkEnableSlac_CheckedChanged(object pSourceObject, EventArgs pEventArg)
        {
            if (!chkEnableSlac.Checked)
            {
                RadioPEV.Enabled = false;
                RadioEVSE.Enabled = false;
            }
            else
            {
                RadioPEV.Enabled = true;
                RadioEVSE.Enabled = true;
            }
        }


		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.RadioPEV = new System.Windows.Forms.RadioButton();
            this.RadioEVSE = new System.Windows.Forms.RadioButton();
            this.grpBasicConfiguration.SuspendLayout();
            this.grpSlacEnableMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBasicConfiguration
            // 
            this.grpBasicConfiguration.Name = "grpBasicConfiguration";
            // 
            // grpSlacEnableMode
            // 
            this.grpSlacEnableMode.Controls.Add(this.RadioPEV);
            this.grpSlacEnableMode.Controls.Add(this.RadioEVSE);
            this.grpSlacEnableMode.Name = "grpSlacEnableMode";
            this.grpSlacEnableMode.Controls.SetChildIndex(this.RadioPEV, 0);
            this.grpSlacEnableMode.Controls.SetChildIndex(this.chkEnableSlac, 0);
            // 
            // chkEnableSlac
            // 
            this.chkEnableSlac.Name = "chkEnableSlac";
            this.chkEnableSlac.CheckedChanged += new System.EventHandler(this.chkEnableSlac_CheckedChanged);
            // 
            // RadioPEV
            // 
            this.RadioPEV.Location = new System.Drawing.Point(32, 64);
            this.RadioPEV.Name = "RadioPEV";
            this.RadioPEV.Size = new System.Drawing.Size(48, 16);
            this.RadioPEV.TabIndex = 11;
            this.RadioPEV.TabStop = true;
            this.RadioPEV.Text = "PEV";
            // 
            // RadioEVSE
            // 
            this.RadioEVSE.Location = new System.Drawing.Point(96, 64);
            this.RadioEVSE.Name = "RadioEVSE";
            this.RadioEVSE.Size = new System.Drawing.Size(56, 16);
            this.RadioEVSE.TabIndex = 12;
            this.RadioEVSE.Text = "EVSE";
            // 
            // SlacConfiguration
            // 
            this.Name = "SlacConfiguration";
            this.grpBasicConfiguration.ResumeLayout(false);
            this.grpSlacEnableMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Has an empty body, so entering the group runs no code here.
        /// </summary>
        private void grpBasicConfiguration_Enter(object sender, EventArgs e)
        {

        }

    }
}
