/*
 * Provides a two-page diagnostics panel whose buttons either act locally or are forwarded to the
 * host through OnEventNotification. The Create Report and checkpoint-log-request buttons wrap a
 * tEventType code and the button's name plus "_Click" in a CustomEventArgs and pass it on with the
 * clicked button as sender. The folder button only fills the directory text box, and the clear
 * button only empties the checkpoint report box. The host must subscribe to OnEventNotification
 * for the request buttons to have any effect.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace FunctionalTabs{
    public class Base_DiagnosticsTab : System.Windows.Forms.UserControl
    {
        public event EventNotification OnEventNotification;

        //Base_DiagnosticsTab Class Declared Constants ////////////////////////

        public enum tEventType : int
        {
            eDiagnosticsSendRequest = 1,
            eWatchdogLogLoad = 2,
            eWatchdogLogClear = 3,
            eWatchdogLogSave = 4,
            eWatchdogLogRequest = 5,
            eSaveChkPointReport = 6,
            eChkPointLogRequest = 7,
            eAxfFileBrowse = 8,
            eAxfFileTxtLostFocus = 9
        };

        public delegate void EventNotification(object pSourceObject, EventArgs pEventArgs);

        /////////////////////////////////////////////////////////////////////

        //Base_DiagnosticsTab Class access and support declarations/////////////

        public System.Windows.Forms.TabControl tabCtrlDiagnostic;
        public System.Windows.Forms.TabPage tabPageDiagnostics;
        public System.Windows.Forms.TabPage tabPageCheckPoint;
        public System.Windows.Forms.Button btnDiagSendRequest;
        public System.Windows.Forms.Label lblDiagnosticsStatus;
        public System.Windows.Forms.Label lblDiagnostics;
        public System.Windows.Forms.Button btnDiagnosticsDirectory;
        public System.Windows.Forms.TextBox txtDiagnosticsDirectory;
        public System.Windows.Forms.Button Button_ClearCheckPointDisplay;
        public System.Windows.Forms.Button Button_SendCheckPointLogRequest;
        public System.Windows.Forms.TextBox TextBox_CheckPointReport;
        public System.Windows.Forms.GroupBox grpCheckPoint;
        public System.Windows.Forms.Label lblParam2;
        public System.Windows.Forms.Label lblParam1;
        public System.Windows.Forms.Label lblEvent;
        public System.Windows.Forms.Label lblDelta;
        public System.Windows.Forms.Label lblTimeStamp;
        public System.Windows.Forms.Label lblItemNo;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        /// <summary>
        /// Opens a folder picker; Cancel or closing the dialog leaves the existing path in the text
        /// box untouched.
        /// </summary>
        private void btnDiagnosticsDirectory_Click(object pSourceObject, EventArgs pEventArg)
        {
            try
            {
                FolderBrowserDialog lFolderSel = new FolderBrowserDialog();

                DialogResult lUserReply = lFolderSel.ShowDialog();
                if (lUserReply == DialogResult.OK)
                {
                    txtDiagnosticsDirectory.Text = lFolderSel.SelectedPath;
                }
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show(this,e.ToString(), "Selecting Diagnostics directory.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Clicking Create Report raises code 1 with the text "btnDiagSendRequest_Click" and the
        /// button as sender.
        /// </summary>
        private void btnDiagSendRequest_Click(object pSourceObject, EventArgs pEventArg)
        {
            CustomEventArgs lCustomArg = new CustomEventArgs((uint)tEventType.eDiagnosticsSendRequest, btnDiagSendRequest.Name + "_Click");

            // With no subscriber the click is silently ignored.
            if (OnEventNotification != null)
                OnEventNotification(pSourceObject, lCustomArg);
        }

        private void Button_ClearCheckPointDisplay_Click(object pSourceObject, EventArgs pEventArg)
        {
            TextBox_CheckPointReport.Text = System.String.Empty;
            // Forces an immediate repaint so the cleared box shows before any further work on the
            // UI thread.
            TextBox_CheckPointReport.Update();
        }

        private void Button_SendCheckPointLogRequest_Click(object pSourceObject, EventArgs pEventArg)
        {
            // Raises code 7 with the text "Button_SendCheckPointLogRequest_Click".
            CustomEventArgs lCustomArg = new CustomEventArgs((uint)tEventType.eChkPointLogRequest, Button_SendCheckPointLogRequest.Name + "_Click");

            if (OnEventNotification != null)
                OnEventNotification(pSourceObject, lCustomArg);
        }


        public Base_DiagnosticsTab()
        {
            // The event starts with no handlers; hosts attach theirs after construction.
            OnEventNotification = null;

            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only on explicit disposal, not from a finalizer; components is
            // null when the designer created no components.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call disposes the child controls, including the tab control and its pages.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabCtrlDiagnostic = new System.Windows.Forms.TabControl();
            this.tabPageDiagnostics = new System.Windows.Forms.TabPage();
            this.lblDiagnosticsStatus = new System.Windows.Forms.Label();
            this.lblDiagnostics = new System.Windows.Forms.Label();
            this.btnDiagnosticsDirectory = new System.Windows.Forms.Button();
            this.txtDiagnosticsDirectory = new System.Windows.Forms.TextBox();
            this.btnDiagSendRequest = new System.Windows.Forms.Button();
            this.tabPageCheckPoint = new System.Windows.Forms.TabPage();
            this.grpCheckPoint = new System.Windows.Forms.GroupBox();
            this.Button_ClearCheckPointDisplay = new System.Windows.Forms.Button();
            this.Button_SendCheckPointLogRequest = new System.Windows.Forms.Button();
            this.lblParam2 = new System.Windows.Forms.Label();
            this.lblParam1 = new System.Windows.Forms.Label();
            this.lblEvent = new System.Windows.Forms.Label();
            this.lblDelta = new System.Windows.Forms.Label();
            this.lblTimeStamp = new System.Windows.Forms.Label();
            this.lblItemNo = new System.Windows.Forms.Label();
            this.TextBox_CheckPointReport = new System.Windows.Forms.TextBox();
            this.tabCtrlDiagnostic.SuspendLayout();
            this.tabPageDiagnostics.SuspendLayout();
            this.tabPageCheckPoint.SuspendLayout();
            this.grpCheckPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrlDiagnostic
            // 
            this.tabCtrlDiagnostic.Controls.Add(this.tabPageDiagnostics);
            this.tabCtrlDiagnostic.Controls.Add(this.tabPageCheckPoint);
            this.tabCtrlDiagnostic.Location = new System.Drawing.Point(8, 8);
            this.tabCtrlDiagnostic.Name = "tabCtrlDiagnostic";
            this.tabCtrlDiagnostic.SelectedIndex = 0;
            this.tabCtrlDiagnostic.Size = new System.Drawing.Size(768, 408);
            this.tabCtrlDiagnostic.TabIndex = 0;
            // 
            // tabPageDiagnostics
            // 
            this.tabPageDiagnostics.Controls.Add(this.lblDiagnosticsStatus);
            this.tabPageDiagnostics.Controls.Add(this.lblDiagnostics);
            this.tabPageDiagnostics.Controls.Add(this.btnDiagnosticsDirectory);
            this.tabPageDiagnostics.Controls.Add(this.txtDiagnosticsDirectory);
            this.tabPageDiagnostics.Controls.Add(this.btnDiagSendRequest);
            this.tabPageDiagnostics.Location = new System.Drawing.Point(4, 22);
            this.tabPageDiagnostics.Name = "tabPageDiagnostics";
            this.tabPageDiagnostics.Size = new System.Drawing.Size(760, 382);
            this.tabPageDiagnostics.TabIndex = 0;
            this.tabPageDiagnostics.Text = "Diagnostics";
            // 
            // lblDiagnosticsStatus
            // 
            this.lblDiagnosticsStatus.Location = new System.Drawing.Point(168, 224);
            this.lblDiagnosticsStatus.Name = "lblDiagnosticsStatus";
            this.lblDiagnosticsStatus.Size = new System.Drawing.Size(512, 40);
            this.lblDiagnosticsStatus.TabIndex = 9;
            // 
            // lblDiagnostics
            // 
            this.lblDiagnostics.Location = new System.Drawing.Point(80, 116);
            this.lblDiagnostics.Name = "lblDiagnostics";
            this.lblDiagnostics.Size = new System.Drawing.Size(136, 24);
            this.lblDiagnostics.TabIndex = 8;
            this.lblDiagnostics.Text = "Diagnostics File Directory";
            // 
            // btnDiagnosticsDirectory
            // 
            this.btnDiagnosticsDirectory.Location = new System.Drawing.Point(584, 116);
            this.btnDiagnosticsDirectory.Name = "btnDiagnosticsDirectory";
            this.btnDiagnosticsDirectory.Size = new System.Drawing.Size(40, 23);
            this.btnDiagnosticsDirectory.TabIndex = 7;
            this.btnDiagnosticsDirectory.Text = "...";
            this.btnDiagnosticsDirectory.Click += new System.EventHandler(this.btnDiagnosticsDirectory_Click);
            // 
            // txtDiagnosticsDirectory
            // 
            this.txtDiagnosticsDirectory.Location = new System.Drawing.Point(216, 116);
            this.txtDiagnosticsDirectory.Name = "txtDiagnosticsDirectory";
            this.txtDiagnosticsDirectory.Size = new System.Drawing.Size(368, 20);
            this.txtDiagnosticsDirectory.TabIndex = 6;
            this.txtDiagnosticsDirectory.Text = "";
            // 
            // btnDiagSendRequest
            // 
            this.btnDiagSendRequest.Location = new System.Drawing.Point(528, 164);
            this.btnDiagSendRequest.Name = "btnDiagSendRequest";
            this.btnDiagSendRequest.Size = new System.Drawing.Size(96, 24);
            this.btnDiagSendRequest.TabIndex = 5;
            this.btnDiagSendRequest.Text = "Create &Report";
            this.btnDiagSendRequest.Click += new System.EventHandler(this.btnDiagSendRequest_Click);
            // 
            // Button_SendCheckPointLogRequest
            // 
            this.Button_SendCheckPointLogRequest.Name = "Button_SendCheckPointLogRequest";
            this.Button_SendCheckPointLogRequest.Click += new System.EventHandler(this.Button_SendCheckPointLogRequest_Click);
            // 
            // Button_ClearCheckPointDisplay
            // 
            this.Button_ClearCheckPointDisplay.Location = new System.Drawing.Point(640, 328);
            this.Button_ClearCheckPointDisplay.Name = "Button_ClearCheckPointDisplay";
            this.Button_ClearCheckPointDisplay.Size = new System.Drawing.Size(88, 24);
            this.Button_ClearCheckPointDisplay.TabIndex = 24;
            this.Button_ClearCheckPointDisplay.Text = "Clear display";
            this.Button_ClearCheckPointDisplay.Click += new System.EventHandler(this.Button_ClearCheckPointDisplay_Click);
            // 
            // tabPageCheckPoint
            // 
            this.tabPageCheckPoint.Controls.Add(this.grpCheckPoint);
            this.tabPageCheckPoint.Location = new System.Drawing.Point(4, 22);
            this.tabPageCheckPoint.Name = "tabPageCheckPoint";
            this.tabPageCheckPoint.Size = new System.Drawing.Size(760, 382);
            this.tabPageCheckPoint.TabIndex = 2;
            this.tabPageCheckPoint.Text = "CheckPoint";
            // 
            // grpCheckPoint
            // 
            this.grpCheckPoint.Controls.Add(this.Button_ClearCheckPointDisplay);
            this.grpCheckPoint.Controls.Add(this.lblParam2);
            this.grpCheckPoint.Controls.Add(this.lblParam1);
            this.grpCheckPoint.Controls.Add(this.lblEvent);
            this.grpCheckPoint.Controls.Add(this.lblDelta);
            this.grpCheckPoint.Controls.Add(this.lblTimeStamp);
            this.grpCheckPoint.Controls.Add(this.lblItemNo);
            this.grpCheckPoint.Controls.Add(this.TextBox_CheckPointReport);
            this.grpCheckPoint.Location = new System.Drawing.Point(8, 8);
            this.grpCheckPoint.Name = "grpCheckPoint";
            this.grpCheckPoint.Size = new System.Drawing.Size(744, 376);
            this.grpCheckPoint.TabIndex = 20;
            this.grpCheckPoint.TabStop = false;
            this.grpCheckPoint.Text = "Check Point Log";
            // 
            // lblParam2
            // 
            this.lblParam2.Location = new System.Drawing.Point(512, 16);
            this.lblParam2.Name = "lblParam2";
            this.lblParam2.Size = new System.Drawing.Size(56, 16);
            this.lblParam2.TabIndex = 22;
            this.lblParam2.Text = "Param2";
            // 
            // lblParam1
            // 
            this.lblParam1.Location = new System.Drawing.Point(432, 16);
            this.lblParam1.Name = "lblParam1";
            this.lblParam1.Size = new System.Drawing.Size(48, 16);
            this.lblParam1.TabIndex = 21;
            this.lblParam1.Text = "Param1";
            // 
            // lblEvent
            // 
            this.lblEvent.Location = new System.Drawing.Point(344, 16);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(40, 16);
            this.lblEvent.TabIndex = 20;
            this.lblEvent.Text = "Event";
            // 
            // lblDelta
            // 
            this.lblDelta.Location = new System.Drawing.Point(224, 16);
            this.lblDelta.Name = "lblDelta";
            this.lblDelta.Size = new System.Drawing.Size(72, 16);
            this.lblDelta.TabIndex = 19;
            this.lblDelta.Text = "Delta (s)";
            // 
            // lblTimeStamp
            // 
            this.lblTimeStamp.Location = new System.Drawing.Point(88, 16);
            this.lblTimeStamp.Name = "lblTimeStamp";
            this.lblTimeStamp.Size = new System.Drawing.Size(80, 16);
            this.lblTimeStamp.TabIndex = 18;
            this.lblTimeStamp.Text = "Timestamp (s)";
            // 
            // lblItemNo
            // 
            this.lblItemNo.Location = new System.Drawing.Point(24, 16);
            this.lblItemNo.Name = "lblItemNo";
            this.lblItemNo.Size = new System.Drawing.Size(32, 16);
            this.lblItemNo.TabIndex = 17;
            this.lblItemNo.Text = "Item#";
            // 
            // TextBox_CheckPointReport
            // 
            this.TextBox_CheckPointReport.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.TextBox_CheckPointReport.Location = new System.Drawing.Point(16, 32);
            this.TextBox_CheckPointReport.MaxLength = 256000;
            this.TextBox_CheckPointReport.Multiline = true;
            this.TextBox_CheckPointReport.Name = "TextBox_CheckPointReport";
            this.TextBox_CheckPointReport.ReadOnly = true;
            this.TextBox_CheckPointReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TextBox_CheckPointReport.Size = new System.Drawing.Size(712, 224);
            this.TextBox_CheckPointReport.TabIndex = 0;
            this.TextBox_CheckPointReport.Text = "";
            this.TextBox_CheckPointReport.WordWrap = false;
            // 
            // DiagnosticsTab
            // 
            this.Controls.Add(this.tabCtrlDiagnostic);
            this.Location = new System.Drawing.Point(24, 64);
            this.Name = "DiagnosticsTab";
            this.Size = new System.Drawing.Size(784, 458);
            this.tabCtrlDiagnostic.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    
        #endregion
    }

}
