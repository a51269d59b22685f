/*
 * Specializes the base diagnostics tab. Nearly every inherited control only has its Name
 * reassigned, and the one added placement is a "Send Request" button in the check point group. The
 * constructor runs only the base setup and InitializeComponent, and Dispose releases the
 * components container before passing to the base.
 */
using System.Drawing;
using System.ComponentModel;
using Microsoft.VisualC;
using System.Windows.Forms;


namespace FunctionalTabs
{
	public class DiagnosticsTab : FunctionalTabs.Base_DiagnosticsTab
	{
		private System.ComponentModel.Container components = null;
		public DiagnosticsTab() :
            base()
		{
			// No event handlers are attached here; any wiring comes from the base tab.
			InitializeComponent();		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The container is released only on an explicit Dispose, not on a finalizer pass.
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
        private void InitializeComponent ()
        {
            // Layout of the check point group is held off while controls are added and reordered,
            // then resumed at the end of this method.
            this.grpCheckPoint.SuspendLayout ();
            // 
            // tabCtrlDiagnostic
            // 
            this.tabCtrlDiagnostic.Name = "tabCtrlDiagnostic";
            // 
            // tabPageDiagnostics
            // 
            this.tabPageDiagnostics.Name = "tabPageDiagnostics";
            // 
            // tabPageCheckPoint
            // 
            this.tabPageCheckPoint.Name = "tabPageCheckPoint";
            // 
            // lblDiagnosticsStatus
            // 
            this.lblDiagnosticsStatus.Name = "lblDiagnosticsStatus";
            // 
            // lblDiagnostics
            // 
            this.lblDiagnostics.Name = "lblDiagnostics";
            // 
            // btnDiagnosticsDirectory
            // 
            this.btnDiagnosticsDirectory.Name = "btnDiagnosticsDirectory";
            // 
            // txtDiagnosticsDirectory
            // 
            this.txtDiagnosticsDirectory.Name = "txtDiagnosticsDirectory";
            // 
            // btnDiagSendRequest
            // 
            this.btnDiagSendRequest.Name = "btnDiagSendRequest";
            // 
            // Button_ClearCheckPointDisplay
            // 
            this.Button_ClearCheckPointDisplay.Name = "Button_ClearCheckPointDisplay";
            // 
            // TextBox_CheckPointReport
            // 
            this.TextBox_CheckPointReport.Name = "TextBox_CheckPointReport";
            // 
            // Button_SendCheckPointLogRequest
            // 
            this.Button_SendCheckPointLogRequest.Location = new System.Drawing.Point (640, 296);
            // Placed at (640, 296) and sized 88 by 24 with tab index 25.
            this.Button_SendCheckPointLogRequest.Name = "Button_SendCheckPointLogRequest";
            this.Button_SendCheckPointLogRequest.Size = new System.Drawing.Size (88, 24);
            this.Button_SendCheckPointLogRequest.TabIndex = 25;
            this.Button_SendCheckPointLogRequest.Text = "Send Request";
            // 
            // grpCheckPoint
            // 
            this.grpCheckPoint.Controls.Add (this.Button_SendCheckPointLogRequest);
            this.grpCheckPoint.Name = "grpCheckPoint";
            // Each SetChildIndex(..., 0) moves that control to the front, so later calls push
            // earlier ones back. After all nine calls Button_ClearCheckPointDisplay sits at index
            // 0, topmost, while this button, moved first, ends up behind the other eight listed.
            this.grpCheckPoint.Controls.SetChildIndex (this.Button_SendCheckPointLogRequest, 0);
            this.grpCheckPoint.Controls.SetChildIndex (this.TextBox_CheckPointReport, 0);
            this.grpCheckPoint.Controls.SetChildIndex (this.lblItemNo, 0);
            this.grpCheckPoint.Controls.SetChildIndex (this.lblTimeStamp, 0);
            this.grpCheckPoint.Controls.SetChildIndex (this.lblDelta, 0);
            this.grpCheckPoint.Controls.SetChildIndex (this.lblEvent, 0);
            this.grpCheckPoint.Controls.SetChildIndex (this.lblParam1, 0);
            this.grpCheckPoint.Controls.SetChildIndex (this.lblParam2, 0);
            this.grpCheckPoint.Controls.SetChildIndex (this.Button_ClearCheckPointDisplay, 0);
            // 
            // lblParam2
            // 
            this.lblParam2.Name = "lblParam2";
            // 
            // lblParam1
            // 
            this.lblParam1.Name = "lblParam1";
            // 
            // lblEvent
            // 
            this.lblEvent.Name = "lblEvent";
            // 
            // lblDelta
            // 
            this.lblDelta.Name = "lblDelta";
            // 
            // lblTimeStamp
            // 
            this.lblTimeStamp.Name = "lblTimeStamp";
            // 
            // lblItemNo
            // 
            this.lblItemNo.Name = "lblItemNo";
            // 
            // DiagnosticsTab
            //
            this.Location = new System.Drawing.Point (0, 0);
            // The tab is anchored at its parent's top-left corner.
            this.Name = "DiagnosticsTab";
            // Passing false resumes layout without forcing an immediate layout pass.
            this.grpCheckPoint.ResumeLayout (false);
        }
        #endregion
	}
}
