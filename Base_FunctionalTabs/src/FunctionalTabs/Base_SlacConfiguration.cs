/*
 * A Windows Forms user control that shows a "Basic Configuration" group holding a "SLAC Mode"
 * group with one Enable check box. The constructor builds this layout through InitializeComponent,
 * which also subscribes the check box's CheckedChanged event to the handler below.
 */
using DeviceManagerControlPrimatives;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FunctionalTabs
{
	/// <summary>
	/// SlacConfigurationTab Class
	///  Will handle all Slac configuration tab functionality
	/// </summary>
	public class Base_SlacConfiguration : System.Windows.Forms.UserControl
	{
		#region PUBLIC VARIABLES 
		
		/// <summary>
		/// Public so other code can reach these controls; they are assigned only in
		/// InitializeComponent.
		/// </summary>
		public System.Windows.Forms.GroupBox grpBasicConfiguration;
		public System.Windows.Forms.GroupBox grpSlacEnableMode;
		public System.Windows.Forms.CheckBox chkEnableSlac;

		#endregion

		#region PRIVATE VARIABLES 

		// Required designer variable.
		private System.ComponentModel.Container components = null;

		#endregion

		#region USER PROCEDURES

		public Base_SlacConfiguration()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		// Clean up any resources being used.
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Other disposable objects are released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				// components stays null unless something assigns it.
				if ((this.components != null))
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region MENU UI EVENTS 
		
		/// <summary>
		/// Runs whenever Checked changes, whether from a click or from code setting Checked.
		/// </summary>
		private void chkEnableSlac_CheckedChanged(System.Object pSourceObject, System.EventArgs pEventArg)
		{
			if (chkEnableSlac.Checked)
			{
			}
			else
			{
			}
		}
		
		#endregion		
		#region Designer Generated Code
		
		//Required by the Windows Form Designer
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.grpBasicConfiguration = new System.Windows.Forms.GroupBox();
            this.grpSlacEnableMode = new System.Windows.Forms.GroupBox();
            this.chkEnableSlac = new System.Windows.Forms.CheckBox();
            this.grpBasicConfiguration.SuspendLayout();
            this.grpSlacEnableMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBasicConfiguration
            // 
            this.grpBasicConfiguration.Controls.Add(this.grpSlacEnableMode);
            this.grpBasicConfiguration.Location = new System.Drawing.Point(8, 8);
            this.grpBasicConfiguration.Name = "grpBasicConfiguration";
            this.grpBasicConfiguration.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.grpBasicConfiguration.Size = new System.Drawing.Size(528, 156);
            this.grpBasicConfiguration.TabIndex = 3;
            this.grpBasicConfiguration.TabStop = false;
            this.grpBasicConfiguration.Text = "Basic Configuration";
            // 
            // grpSlacEnableMode
            // 
            this.grpSlacEnableMode.Controls.Add(this.chkEnableSlac);
            this.grpSlacEnableMode.Location = new System.Drawing.Point(8, 32);
            this.grpSlacEnableMode.Name = "grpSlacEnableMode";
            this.grpSlacEnableMode.Size = new System.Drawing.Size(168, 104);
            this.grpSlacEnableMode.TabIndex = 43;
            this.grpSlacEnableMode.TabStop = false;
            this.grpSlacEnableMode.Text = "SLAC Mode";
            // 
            // chkEnableSlac
            // 
            this.chkEnableSlac.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableSlac.Location = new System.Drawing.Point(16, 24);
            this.chkEnableSlac.Name = "chkEnableSlac";
            this.chkEnableSlac.Size = new System.Drawing.Size(64, 24);
            this.chkEnableSlac.TabIndex = 42;
            this.chkEnableSlac.Text = "Enable";
            this.chkEnableSlac.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkEnableSlac.CheckedChanged += new System.EventHandler(this.chkEnableSlac_CheckedChanged);
            // 
            // Base_SlacConfiguration
            // 
            this.Controls.Add(this.grpBasicConfiguration);
            this.Name = "Base_SlacConfiguration";
            this.Size = new System.Drawing.Size(752, 368);
            this.grpBasicConfiguration.ResumeLayout(false);
            this.grpSlacEnableMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        #endregion
	}
}
