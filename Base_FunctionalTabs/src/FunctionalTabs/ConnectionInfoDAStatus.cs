using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
	/// <summary>
	/// Modal notice shown while a device has to be selected.
	/// </summary>
	/// 
	public class ConnectionInfoDAStatus : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnStatus;
		private System.ComponentModel.Container components = null;
		private bool bStatusBeingDisplayed;

		public ConnectionInfoDAStatus()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Reset the state
			BeingDisplayed = false;
		}

		/// <summary>
		/// Load runs just before the form is first shown, so the flag turns true only once the
		/// notice is on screen.
		/// </summary>
		private void ConnectionInfoDAStatus_Load(object pSourceObject, EventArgs pEventArg)
		{
			// Set the state
			BeingDisplayed = true;
		}

		private void btnStatus_Click(object pSourceObject, EventArgs pEventArg)
		{
			// Goes through CloseMessageBox so the flag is cleared before closing, the same as when
			// the host calls it.
			CloseMessageBox();
		}

		// The function used to close the message box
		public void CloseMessageBox()
		{
			// Reset the state
			BeingDisplayed = false;

			// Close the form
			Close();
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnStatus = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(19, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(240, 32);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Please select DA";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStatus
            // 
            this.btnStatus.Location = new System.Drawing.Point(101, 72);
            this.btnStatus.Name = "btnStatus";
            this.btnStatus.TabIndex = 1;
            this.btnStatus.Text = "OK";
            this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
            // 
            // ConnectionInfoDAStatus
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(274, 118);
            this.ControlBox = false;
            this.Controls.Add(this.btnStatus);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionInfoDAStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection Stats";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ConnectionInfoDAStatus_Load);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// False after construction, true after Load, false after CloseMessageBox; the host may
		/// also set it.
		/// </summary>
		public bool BeingDisplayed
		{
			get
			{
				return(bStatusBeingDisplayed);
			}

			set
			{
				bStatusBeingDisplayed = value;
			}
		}
	}
}
