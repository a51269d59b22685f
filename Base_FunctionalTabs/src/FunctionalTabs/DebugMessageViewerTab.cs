/*
 * A tab with Clear, Start and Save to disk buttons that does no work of its own: each click
 * becomes a raise of OnEventNotification with a CustomEventArgs holding a tEventType code cast to
 * uint and the button's Name plus "_Click". The subscriber tells the clicks apart by that code, so
 * hosts must attach a handler to get any effect. The Clear button is created disabled in
 * InitializeComponent, so something outside this class has to enable it before it can fire.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FunctionalTabs
{
	/// <summary>
	/// Summary description for DebugMessageViewerTab.
	/// </summary>
	public class DebugMessageViewerTab : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.GroupBox grpBoxStartClr;
		public System.Windows.Forms.Button btnDbgMsgTabClearLst;
		public System.Windows.Forms.Button btnStartDbgMsgProcessing;
		public System.Windows.Forms.GroupBox grpBoxDbgMsgLst;
		public System.Windows.Forms.Button btnSavetodisk;

		public delegate void EventNotification(object pSourceObject, EventArgs pEventArgs);
		public event EventNotification OnEventNotification;

		/// <summary>
		/// Numbering starts at 1, so the codes sent are eDbgMsgClearLst = 1, eDbgMsgProcess = 2 and
		/// eDbgMsgSave = 3; renumbering them changes what every subscriber receives.
		/// </summary>
		public enum tEventType
		{
			eDbgMsgClearLst = 1,
			eDbgMsgProcess,
			eDbgMsgSave
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Dbg Window Message processing code

		/// <summary>
		/// The sender forwarded is the clicked button, not this tab, and the text passed is
		/// "btnDbgMsgTabClearLst_Click".
		/// </summary>
		private void btnDbgMsgTabClearLst_Click(Object pSourceObject, EventArgs pEventArg)
		{
			// Invoke the delegate
			CustomEventArgs	obCustomEventArgs = new CustomEventArgs((uint)tEventType.eDbgMsgClearLst, btnDbgMsgTabClearLst.Name + "_Click");
			// With no subscriber attached the click is dropped without any other effect.
			if (OnEventNotification != null)
				OnEventNotification(pSourceObject, obCustomEventArgs);
		}

		private void btnStartDbgMsgProcessing_Click(Object pSourceObject, EventArgs pEventArg)
		{
			// Invoke the delegate
			CustomEventArgs	obCustomEventArgs = new CustomEventArgs((uint)tEventType.eDbgMsgProcess, btnStartDbgMsgProcessing.Name + "_Click");
			if (OnEventNotification != null)
				OnEventNotification(pSourceObject, obCustomEventArgs);
		}

		private void btnSavetodisk_Click(object sender, System.EventArgs e)
		{
			// Invoke the delegate
			CustomEventArgs enventArg = new CustomEventArgs((uint)tEventType.eDbgMsgSave, btnSavetodisk.Name + "_Click");
			if (OnEventNotification != null)
				OnEventNotification(sender, enventArg);
		}

		#endregion 

		public DebugMessageViewerTab()
		{
			OnEventNotification = null;

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The empty override means a call to Refresh on this tab neither invalidates nor redraws
		/// it, unlike the base Control.Refresh.
		/// </summary>
		public override void Refresh()
		{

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
			this.grpBoxStartClr = new System.Windows.Forms.GroupBox();
			this.btnDbgMsgTabClearLst = new System.Windows.Forms.Button();
			this.btnStartDbgMsgProcessing = new System.Windows.Forms.Button();
			this.btnSavetodisk = new System.Windows.Forms.Button();
			this.grpBoxDbgMsgLst = new System.Windows.Forms.GroupBox();
			this.grpBoxStartClr.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBoxStartClr
			// 
			this.grpBoxStartClr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBoxStartClr.Controls.Add(this.btnDbgMsgTabClearLst);
			this.grpBoxStartClr.Controls.Add(this.btnStartDbgMsgProcessing);
			this.grpBoxStartClr.Location = new System.Drawing.Point(16, 32);
			this.grpBoxStartClr.Name = "grpBoxStartClr";
			this.grpBoxStartClr.Size = new System.Drawing.Size(744, 100);
			this.grpBoxStartClr.TabIndex = 0;
			this.grpBoxStartClr.TabStop = false;
			// 
			// btnDbgMsgTabClearLst
			// 
			this.btnDbgMsgTabClearLst.Enabled = false;
			this.btnDbgMsgTabClearLst.Location = new System.Drawing.Point(520, 64);
			this.btnDbgMsgTabClearLst.Name = "btnDbgMsgTabClearLst";
			this.btnDbgMsgTabClearLst.TabIndex = 1;
			this.btnDbgMsgTabClearLst.Text = "Clear";
			this.btnDbgMsgTabClearLst.Click += new System.EventHandler(this.btnDbgMsgTabClearLst_Click);
			// 
			// btnStartDbgMsgProcessing
			// 
			this.btnStartDbgMsgProcessing.Location = new System.Drawing.Point(608, 64);
			this.btnStartDbgMsgProcessing.Name = "btnStartDbgMsgProcessing";
			this.btnStartDbgMsgProcessing.TabIndex = 0;
			this.btnStartDbgMsgProcessing.Text = "Start";
			this.btnStartDbgMsgProcessing.Click += new System.EventHandler(this.btnStartDbgMsgProcessing_Click);
			// 
			// btnSavetodisk
			// 
			this.btnSavetodisk.Location = new System.Drawing.Point(632, 433);
			this.btnSavetodisk.Name = "btnSavetodisk";
			this.btnSavetodisk.Size = new System.Drawing.Size(96, 23);
			this.btnSavetodisk.TabIndex = 2;
			this.btnSavetodisk.Text = "Save to disk";
			this.btnSavetodisk.Click += new System.EventHandler(this.btnSavetodisk_Click);
			// 
			// grpBoxDbgMsgLst
			// 
			this.grpBoxDbgMsgLst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBoxDbgMsgLst.Location = new System.Drawing.Point(16, 156);
			this.grpBoxDbgMsgLst.Name = "grpBoxDbgMsgLst";
			this.grpBoxDbgMsgLst.Size = new System.Drawing.Size(744, 268);
			this.grpBoxDbgMsgLst.TabIndex = 1;
			this.grpBoxDbgMsgLst.TabStop = false;
			// 
			// DebugMessageViewerTab
			// 
			this.Controls.Add(this.btnSavetodisk);
			this.Controls.Add(this.grpBoxStartClr);
			this.Controls.Add(this.grpBoxDbgMsgLst);
			this.Location = new System.Drawing.Point(4, 22);
			this.Name = "DebugMessageViewerTab";
			this.Size = new System.Drawing.Size(780, 464);
			this.grpBoxStartClr.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
