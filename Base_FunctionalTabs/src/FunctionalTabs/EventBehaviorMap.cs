/*
 * Maps one event to LED behavior IDs and GPIO lines: the caller fills the lists and sets the
 * event-kind flags, shows the form, then reads the public result fields once it closes. Ok reads
 * either the single behavior list or the three throughput lists, depending on mIsMultiBehEvnt, and
 * also records the GPIO check boxes and, for no-traffic events, the throughput radio choice.
 * Cancel, delete and ClearEventBehaviorMap empty every list and reset the radio pair, so the same
 * instance can serve the next event. Which of mMappingDone, mMappingCancelled or mMappingDeleted
 * is true tells the caller how the dialog ended; this class never sets them back to false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ListViewEx;

namespace FunctionalTabs
{
	public partial class EventBehaviorMap : System.Windows.Forms.Form
	{

#region VARIABLES      

		/// <summary>
		/// Holds the behavior IDs picked on Ok, one entry per list read: one for a single-behavior
		/// event, three (low, mid, high) for a multi-behavior one.
		/// </summary>
		public 	struct	MEventBlock
		{
			public	Int32[]	mBehaviorID;
		}

		/// <summary>
		/// Each instance only touches the flag matching its event kind, checking the diagnostic
		/// kind first. Ok copies the Prev radio into it and delete sets it false.
		/// </summary>
		public bool mDontClearPrevThRateAfterDiagnostics_Oper = false;
		public bool mDontClearPrevThRateAfterDiagnostics_Diag = false;
		/// <summary>
		/// Cancel, delete and clear reset this to false; nothing in this class sets it true.
		/// </summary>
		public bool mEventAlreadyMapped = false;
		public bool mIsDiagNoTrafficEvent = false;
		public bool mIsOperNoTrafficEvent = false;
		public bool mMappingDone = false;
		public bool mMappingCancelled = false;
		public bool mMappingDeleted = false;
		/// <summary>
		/// Decides only which lists butLEDOk_Click reads, not which group box is visible;
		/// visibility follows the Zero radio.
		/// </summary>
		public bool mIsMultiBehEvnt = false;
		public MEventBlock mEventBehaviorBlk;
		/// <summary>
		/// Both arrays have the same length and order as the lists read on Ok, and stay null until
		/// Ok runs.
		/// </summary>
		public int[] mMappedBehaviors;
		public int[] mMappedBehaviorIDs;
		
		/// <summary>
		/// Filled on Ok from PartGpio through BehaviorWizard.GpioMask; it stays 0 until then.
		/// </summary>
		public ushort mParticipatingGPIOs = 0x00;
    public byte mEvtDisabled = 0;
#endregion

#region DESIGNER
		public delegate void EventNotification ( object pSourceObject, EventArgs pEventArgs );
		public event EventNotification OnEventNotification;
		public System.Windows.Forms.Button butLEDOk;
		public System.Windows.Forms.ListView listLEDBehaviors;
		public System.Windows.Forms.ListView listLEDEvents;
		public System.Windows.Forms.ColumnHeader columnHeader7;
		public System.Windows.Forms.ColumnHeader Event_Name;
		public System.Windows.Forms.Button butLEDmapdelete;
		public System.Windows.Forms.Button butLEDCancel;
		public System.Windows.Forms.GroupBox grpBoxLEDBehaviors;
		public System.Windows.Forms.GroupBox grpBoxLEDEvent;
		public System.Windows.Forms.GroupBox grpBoxThroughputBehaviors;
		public System.Windows.Forms.ColumnHeader columnHeader1;
	public System.Windows.Forms.ListView listviewThroughputLow;
	public System.Windows.Forms.ListView listviewThroughputMid;
	public System.Windows.Forms.ColumnHeader columnHeader2;
	public System.Windows.Forms.ListView listviewThroughputHigh;
	public System.Windows.Forms.ColumnHeader columnHeader3;
    public System.Windows.Forms.GroupBox grpBoxThroughputEvent;
    public System.Windows.Forms.GroupBox grpBoxThroughputOptions;
    public System.Windows.Forms.RadioButton rdbuttonLEDZeroThroughput;
    public System.Windows.Forms.RadioButton rdbuttonLEDPrevThroughput;
    /// Required designer variable.
		private System.ComponentModel.Container components = null;
    /// <summary>
    /// Eleven GPIO check boxes are built in InitializeComponent, and index k is captioned k+1.
    /// </summary>
    public System.Windows.Forms.CheckBox[] PartGpio;
    public System.Windows.Forms.GroupBox GpioGrpBoxEventMap;
    public System.Windows.Forms.Button SetDefaultsButton;

		public EventBehaviorMap()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Takes the selected row of listLEDBehaviors, or of the low, mid and high throughput lists
		/// for a multi-behavior event: mMappedBehaviors gets the row index and mMappedBehaviorIDs
		/// the ID in its text (-1 for both when no row is selected). PartGpio box k sets bit k+1
		/// of mParticipatingGPIOs, as in the behavior masks.
		/// </summary>
		private void butLEDOk_Click(object sender, System.EventArgs e)
		{
			// The throughput lists are read low, mid, high, so index 0 of both result arrays is
			// the low choice. For example, with only Mid selected at row 2 whose text is "7", the
			// rows are {-1, 2, -1} and the IDs {-1, 7, -1}.
			ListView[] lLists = this.mIsMultiBehEvnt
				? new ListView[] { this.listviewThroughputLow, this.listviewThroughputMid, this.listviewThroughputHigh }
				: new ListView[] { this.listLEDBehaviors };

			this.mMappedBehaviors = new int[lLists.Length];
			this.mMappedBehaviorIDs = new int[lLists.Length];
			for (int i = 0; i < lLists.Length; i++)
			{
				int lRow = lLists[i].SelectedIndices.Count > 0 ? lLists[i].SelectedIndices[0] : -1;
				this.mMappedBehaviors[i] = lRow;
				// A row whose text isn't an integer makes int.Parse throw here, before
				// mMappingDone is set or the form closes.
				this.mMappedBehaviorIDs[i] = lRow < 0 ? -1 : int.Parse(lLists[i].Items[lRow].Text);
			}
			// This assigns the same array, not a copy, so a write through either field shows in
			// the other.
			this.mEventBehaviorBlk.mBehaviorID = this.mMappedBehaviorIDs;

			this.mParticipatingGPIOs = BehaviorWizard.GpioMask(this.PartGpio);

			// The reverse of butLEDmapdelete_Click for the no-traffic events.
			if (this.mIsDiagNoTrafficEvent)
				this.mDontClearPrevThRateAfterDiagnostics_Diag = this.rdbuttonLEDPrevThroughput.Checked;
			else if (this.mIsOperNoTrafficEvent)
				this.mDontClearPrevThRateAfterDiagnostics_Oper = this.rdbuttonLEDPrevThroughput.Checked;
			this.mMappingDone = true;
			this.Close();
		}

		/// <summary>
		/// Result arrays from an earlier Ok are left as they were. Checking the Zero radio fires
		/// rdbuttonLEDZeroThroughput_CheckedChanged if it was unchecked, which brings the LED
		/// behavior group back into view.
		/// </summary>
		private void butLEDCancel_Click(object sender, System.EventArgs e)
		{
			this.listLEDEvents.Items.Clear();
			this.listLEDBehaviors.Items.Clear();
			this.listviewThroughputLow.Items.Clear();
			this.listviewThroughputMid.Items.Clear();
			this.listviewThroughputHigh.Items.Clear();
			this.mEventAlreadyMapped = false;
			this.rdbuttonLEDPrevThroughput.Checked = false;
			this.rdbuttonLEDZeroThroughput.Checked = true;
			this.mMappingCancelled = true;
			this.Close();
		}

		/// <summary>
		/// This sets mMappingDeleted rather than mMappingCancelled, which lets the caller tell a
		/// cleared mapping from an abandoned dialog.
		/// </summary>
		private void butLEDmapdelete_Click(object sender, System.EventArgs e)
		{
			this.mMappingDeleted = true;
			
			//The PrevThRate flag is set to false after deleting mapping of NoTraffic_Diag or _Oper events
			if (this.mIsDiagNoTrafficEvent)
				this.mDontClearPrevThRateAfterDiagnostics_Diag = false;
			else if (this.mIsOperNoTrafficEvent)
				this.mDontClearPrevThRateAfterDiagnostics_Oper = false;
			this.listLEDEvents.Items.Clear();
			this.listLEDBehaviors.Items.Clear();
			this.listviewThroughputLow.Items.Clear();
			this.listviewThroughputMid.Items.Clear();
			this.listviewThroughputHigh.Items.Clear();
			this.mEventAlreadyMapped = false;
			this.rdbuttonLEDPrevThroughput.Checked = false;
			this.rdbuttonLEDZeroThroughput.Checked = true;
			this.Close();
		}


		/// <summary>
		/// Only the Zero radio is wired to this handler. Both radios share a group box, so checking
		/// Prev unchecks Zero and lands in the else branch.
		/// </summary>
		private void rdbuttonLEDZeroThroughput_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rdbuttonLEDZeroThroughput.Checked == true)
			{
				this.grpBoxLEDBehaviors.Visible = true;
				this.grpBoxThroughputBehaviors.Visible = false;
			}
			else
			{
				this.grpBoxLEDBehaviors.Visible = false;
				this.grpBoxThroughputBehaviors.Visible = true;
			}
		}

		private void SetDefaultsButton_Click(object sender, System.EventArgs e)
		{
			// The 4 and the handler name go to the subscriber as they are; with no subscriber the
			// click does nothing.
			CustomEventArgs args = new CustomEventArgs(4, this.SetDefaultsButton.Name + "_Click");
			if (OnEventNotification != null)
				OnEventNotification(sender, args);
		}
#endregion

		/// <summary>
		/// Performs the same reset as cancel, including setting mMappingCancelled, but without
		/// closing the form.
		/// </summary>
		public void ClearEventBehaviorMap()
		{
			this.listLEDEvents.Items.Clear();
			this.listLEDBehaviors.Items.Clear();
			this.listviewThroughputLow.Items.Clear();
			this.listviewThroughputMid.Items.Clear();
			this.listviewThroughputHigh.Items.Clear();
			this.mEventAlreadyMapped = false;
			this.rdbuttonLEDPrevThroughput.Checked = false;
			this.rdbuttonLEDZeroThroughput.Checked = true;
			this.mMappingCancelled = true;
		}

		/// <summary>
		/// The designer container is disposed only on explicit disposal; the base Form disposes the
		/// child controls.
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpBoxLEDBehaviors = new System.Windows.Forms.GroupBox();
			this.listLEDBehaviors = new System.Windows.Forms.ListView();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.listLEDEvents = new System.Windows.Forms.ListView();
			this.Event_Name = new System.Windows.Forms.ColumnHeader();
			this.butLEDOk = new System.Windows.Forms.Button();
			this.butLEDCancel = new System.Windows.Forms.Button();
			this.butLEDmapdelete = new System.Windows.Forms.Button();
			this.grpBoxLEDEvent = new System.Windows.Forms.GroupBox();
			this.grpBoxThroughputBehaviors = new System.Windows.Forms.GroupBox();
			this.listviewThroughputHigh = new System.Windows.Forms.ListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.listviewThroughputMid = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.listviewThroughputLow = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.grpBoxThroughputEvent = new System.Windows.Forms.GroupBox();
			this.grpBoxThroughputOptions = new System.Windows.Forms.GroupBox();
			this.rdbuttonLEDPrevThroughput = new System.Windows.Forms.RadioButton();
			this.rdbuttonLEDZeroThroughput = new System.Windows.Forms.RadioButton();
      this.SetDefaultsButton = new System.Windows.Forms.Button();
      this.GpioGrpBoxEventMap = new System.Windows.Forms.GroupBox();
      this.PartGpio = new System.Windows.Forms.CheckBox[11];
      this.PartGpio[2] = new System.Windows.Forms.CheckBox();
      this.PartGpio[1] = new System.Windows.Forms.CheckBox();
      this.PartGpio[0] = new System.Windows.Forms.CheckBox();
      this.PartGpio[10] = new System.Windows.Forms.CheckBox();
      this.PartGpio[9] = new System.Windows.Forms.CheckBox();
      this.PartGpio[8] = new System.Windows.Forms.CheckBox();
      this.PartGpio[7] = new System.Windows.Forms.CheckBox();
      this.PartGpio[6] = new System.Windows.Forms.CheckBox();
      this.PartGpio[5] = new System.Windows.Forms.CheckBox();
      this.PartGpio[4] = new System.Windows.Forms.CheckBox();
      this.PartGpio[3] = new System.Windows.Forms.CheckBox();
			this.grpBoxLEDBehaviors.SuspendLayout();
			this.grpBoxLEDEvent.SuspendLayout();
			this.grpBoxThroughputBehaviors.SuspendLayout();
			this.grpBoxThroughputEvent.SuspendLayout();
			this.grpBoxThroughputOptions.SuspendLayout();
      this.GpioGrpBoxEventMap.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBoxLEDBehaviors
			// 
			this.grpBoxLEDBehaviors.Controls.Add(this.listLEDBehaviors);
			this.grpBoxLEDBehaviors.Location = new System.Drawing.Point(328, 16);
			this.grpBoxLEDBehaviors.Name = "grpBoxLEDBehaviors";
			this.grpBoxLEDBehaviors.Size = new System.Drawing.Size(200, 176);
			this.grpBoxLEDBehaviors.TabIndex = 131;
			this.grpBoxLEDBehaviors.TabStop = false;
			this.grpBoxLEDBehaviors.Text = "Event Behavior Map";
			this.grpBoxLEDBehaviors.Visible = true;
			// 
			// listLEDBehaviors
			// 
			this.listLEDBehaviors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.columnHeader7});
			this.listLEDBehaviors.FullRowSelect = true;
			this.listLEDBehaviors.GridLines = true;
			this.listLEDBehaviors.HideSelection = false;
			this.listLEDBehaviors.Location = new System.Drawing.Point(24, 24);
			this.listLEDBehaviors.MultiSelect = false;
			this.listLEDBehaviors.Name = "listLEDBehaviors";
			this.listLEDBehaviors.Size = new System.Drawing.Size(144, 136);
			this.listLEDBehaviors.TabIndex = 1;
			this.listLEDBehaviors.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Select LED Behavior ID";
			this.columnHeader7.Width = 338;
			// 
			// listLEDEvents
			// 
			this.listLEDEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.Event_Name});
			this.listLEDEvents.FullRowSelect = true;
			this.listLEDEvents.GridLines = true;
			this.listLEDEvents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listLEDEvents.HideSelection = false;
			this.listLEDEvents.Location = new System.Drawing.Point(24, 24);
			this.listLEDEvents.Name = "listLEDEvents";
			this.listLEDEvents.Scrollable = false;
			this.listLEDEvents.Size = new System.Drawing.Size(152, 136);
			this.listLEDEvents.TabIndex = 0;
			this.listLEDEvents.View = System.Windows.Forms.View.Details;
			// 
			// Event_Name
			// 
			this.Event_Name.Text = "Event Name";
			this.Event_Name.Width = 161;
			// 
			// butLEDOk
			// 
			this.butLEDOk.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.butLEDOk.Location = new System.Drawing.Point(40, 304);
			this.butLEDOk.Name = "butLEDOk";
			this.butLEDOk.Size = new System.Drawing.Size(104, 24);
			this.butLEDOk.TabIndex = 3;
			this.butLEDOk.Text = "&Ok";
			this.butLEDOk.Click += new System.EventHandler(this.butLEDOk_Click);
			// 
			// butLEDCancel
			// 
			this.butLEDCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.butLEDCancel.Location = new System.Drawing.Point(381, 304);
			this.butLEDCancel.Name = "butLEDCancel";
			this.butLEDCancel.Size = new System.Drawing.Size(104, 24);
			this.butLEDCancel.TabIndex = 132;
			this.butLEDCancel.Text = "&Cancel";
			this.butLEDCancel.Click += new System.EventHandler(this.butLEDCancel_Click);
			// 
			// butLEDmapdelete
			// 
			this.butLEDmapdelete.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
			this.butLEDmapdelete.Location = new System.Drawing.Point(165, 304);
			this.butLEDmapdelete.Name = "butLEDmapdelete";
			this.butLEDmapdelete.Size = new System.Drawing.Size(191, 24);
			this.butLEDmapdelete.TabIndex = 133;
			this.butLEDmapdelete.Text = "Clear LED Event-Behavior Mapping";
			this.butLEDmapdelete.Click += new System.EventHandler(this.butLEDmapdelete_Click);
			// 
			// grpBoxLEDEvent
			// 
			this.grpBoxLEDEvent.Controls.Add(this.listLEDEvents);
			this.grpBoxLEDEvent.Location = new System.Drawing.Point(40, 16);
			this.grpBoxLEDEvent.Name = "grpBoxLEDEvent";
			this.grpBoxLEDEvent.Size = new System.Drawing.Size(200, 176);
			this.grpBoxLEDEvent.TabIndex = 134;
			this.grpBoxLEDEvent.TabStop = false;
			this.grpBoxLEDEvent.Text = "Event Selected";
			// 
			// grpBoxThroughputBehaviors
			// 
			this.grpBoxThroughputBehaviors.Controls.Add(this.listviewThroughputHigh);
			this.grpBoxThroughputBehaviors.Controls.Add(this.listviewThroughputMid);
			this.grpBoxThroughputBehaviors.Controls.Add(this.listviewThroughputLow);
			this.grpBoxThroughputBehaviors.Location = new System.Drawing.Point(264, 16);
			this.grpBoxThroughputBehaviors.Name = "grpBoxThroughputBehaviors";
			this.grpBoxThroughputBehaviors.Size = new System.Drawing.Size(376, 176);
			this.grpBoxThroughputBehaviors.TabIndex = 135;
			this.grpBoxThroughputBehaviors.TabStop = false;
			this.grpBoxThroughputBehaviors.Text = "Throughput Behavior";
			this.grpBoxThroughputBehaviors.Visible = false;
			// 
			// listviewThroughputHigh
			// 
			this.listviewThroughputHigh.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									  this.columnHeader3});
			this.listviewThroughputHigh.FullRowSelect = true;
			this.listviewThroughputHigh.GridLines = true;
			this.listviewThroughputHigh.HideSelection = false;
			this.listviewThroughputHigh.Location = new System.Drawing.Point(256, 24);
			this.listviewThroughputHigh.MultiSelect = false;
			this.listviewThroughputHigh.Name = "listviewThroughputHigh";
			this.listviewThroughputHigh.Size = new System.Drawing.Size(104, 136);
			this.listviewThroughputHigh.TabIndex = 2;
			this.listviewThroughputHigh.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "High Throughput";
			this.columnHeader3.Width = 113;
			// 
			// listviewThroughputMid
			// 
			this.listviewThroughputMid.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									 this.columnHeader2});
			this.listviewThroughputMid.FullRowSelect = true;
			this.listviewThroughputMid.GridLines = true;
			this.listviewThroughputMid.HideSelection = false;
			this.listviewThroughputMid.Location = new System.Drawing.Point(136, 24);
			this.listviewThroughputMid.MultiSelect = false;
			this.listviewThroughputMid.Name = "listviewThroughputMid";
			this.listviewThroughputMid.Size = new System.Drawing.Size(112, 136);
			this.listviewThroughputMid.TabIndex = 1;
			this.listviewThroughputMid.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Mid Throughput";
			this.columnHeader2.Width = 113;
			// 
			// listviewThroughputLow
			// 
			this.listviewThroughputLow.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									 this.columnHeader1});
			this.listviewThroughputLow.FullRowSelect = true;
			this.listviewThroughputLow.GridLines = true;
			this.listviewThroughputLow.HideSelection = false;
			this.listviewThroughputLow.Location = new System.Drawing.Point(24, 24);
			this.listviewThroughputLow.MultiSelect = false;
			this.listviewThroughputLow.Name = "listviewThroughputLow";
			this.listviewThroughputLow.Size = new System.Drawing.Size(104, 136);
			this.listviewThroughputLow.TabIndex = 0;
			this.listviewThroughputLow.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Low Throughput";
			this.columnHeader1.Width = 113;
			// 
			// grpBoxThroughputEvent
			// 
			this.grpBoxThroughputEvent.Controls.Add(this.grpBoxThroughputOptions);
			this.grpBoxThroughputEvent.Location = new System.Drawing.Point(40, 16);
			this.grpBoxThroughputEvent.Name = "grpBoxThroughputEvent";
			this.grpBoxThroughputEvent.Size = new System.Drawing.Size(216, 176);
			this.grpBoxThroughputEvent.TabIndex = 136;
			this.grpBoxThroughputEvent.TabStop = false;
			this.grpBoxThroughputEvent.Text = "Post Event Actions";
			this.grpBoxThroughputEvent.Visible = false;
			// 
			// grpBoxThroughputOptions
			// 
			this.grpBoxThroughputOptions.Controls.Add(this.rdbuttonLEDPrevThroughput);
			this.grpBoxThroughputOptions.Controls.Add(this.rdbuttonLEDZeroThroughput);
			this.grpBoxThroughputOptions.Location = new System.Drawing.Point(8, 24);
			this.grpBoxThroughputOptions.Name = "grpBoxThroughputOptions";
			this.grpBoxThroughputOptions.Size = new System.Drawing.Size(200, 96);
			this.grpBoxThroughputOptions.TabIndex = 137;
			this.grpBoxThroughputOptions.TabStop = false;
			// 
			// rdbuttonLEDPrevThroughput
			// 
			this.rdbuttonLEDPrevThroughput.Location = new System.Drawing.Point(10, 54);
			this.rdbuttonLEDPrevThroughput.Name = "rdbuttonLEDPrevThroughput";
			this.rdbuttonLEDPrevThroughput.Size = new System.Drawing.Size(182, 32);
			this.rdbuttonLEDPrevThroughput.TabIndex = 1;
			this.rdbuttonLEDPrevThroughput.Text = "Don\'t Clear Throughput Rate After Operational Mode";
			// 
			// rdbuttonLEDZeroThroughput
			// 
			this.rdbuttonLEDZeroThroughput.Location = new System.Drawing.Point(11, 14);
			this.rdbuttonLEDZeroThroughput.Name = "rdbuttonLEDZeroThroughput";
			this.rdbuttonLEDZeroThroughput.Size = new System.Drawing.Size(181, 32);
			this.rdbuttonLEDZeroThroughput.TabIndex = 0;
			this.rdbuttonLEDZeroThroughput.Checked = true;
			this.rdbuttonLEDZeroThroughput.Text = "Clear Throughput Rate After Operational Mode";
			this.rdbuttonLEDZeroThroughput.CheckedChanged += new System.EventHandler(this.rdbuttonLEDZeroThroughput_CheckedChanged);
			// 
			// SetDefaultsButton
			// 
			this.SetDefaultsButton.Location = new System.Drawing.Point(509, 304);
			this.SetDefaultsButton.Name = "SetDefaultsButton";
			this.SetDefaultsButton.Size = new System.Drawing.Size(104, 24);
			this.SetDefaultsButton.TabIndex = 138;
			this.SetDefaultsButton.Text = "Set Defaults";
			this.SetDefaultsButton.Click += new System.EventHandler(this.SetDefaultsButton_Click);
			// 
      // GpioGrpBoxEventMap
      // 
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[2]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[1]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[0]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[10]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[9]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[8]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[7]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[6]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[5]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[4]);
      this.GpioGrpBoxEventMap.Controls.Add(this.PartGpio[3]);
      this.GpioGrpBoxEventMap.Location = new System.Drawing.Point(88, 224);
      this.GpioGrpBoxEventMap.Name = "GpioGrpBoxEventMap";
      this.GpioGrpBoxEventMap.Size = new System.Drawing.Size(384, 40);
      this.GpioGrpBoxEventMap.TabIndex = 137;
      this.GpioGrpBoxEventMap.TabStop = false;
      this.GpioGrpBoxEventMap.Text = "GPIO Configuration";

      // 
      // PartGpio[2]
      // 
      this.PartGpio[2].Location = new System.Drawing.Point(72, 16);
      this.PartGpio[2].Name = "PartGpio[2]";
      this.PartGpio[2].Size = new System.Drawing.Size(32, 16);
      this.PartGpio[2].TabIndex = 32;
      this.PartGpio[2].Text = "3";

      // 
      // PartGpio[1]
      // 
      this.PartGpio[1].Location = new System.Drawing.Point(40, 16);
      this.PartGpio[1].Name = "PartGpio[1]";
      this.PartGpio[1].Size = new System.Drawing.Size(32, 16);
      this.PartGpio[1].TabIndex = 34;
      this.PartGpio[1].Text = "2";

      // 
      // PartGpio[0]
      // 
      this.PartGpio[0].Location = new System.Drawing.Point(8, 16);
      this.PartGpio[0].Name = "PartGpio[0]";
      this.PartGpio[0].Size = new System.Drawing.Size(32, 16);
      this.PartGpio[0].TabIndex = 33;
      this.PartGpio[0].Text = "1";

      // 
      // PartGpio[10]
      // 
      this.PartGpio[10].Location = new System.Drawing.Point(336, 16);
      this.PartGpio[10].Name = "PartGpio[10]";
      this.PartGpio[10].Size = new System.Drawing.Size(40, 16);
      this.PartGpio[10].TabIndex = 10;
      this.PartGpio[10].Text = "11";

      // 
      // PartGpio[9]
      // 
      this.PartGpio[9].Location = new System.Drawing.Point(296, 16);
      this.PartGpio[9].Name = "PartGpio[9]";
      this.PartGpio[9].Size = new System.Drawing.Size(40, 16);
      this.PartGpio[9].TabIndex = 9;
      this.PartGpio[9].Text = "10";

      // 
      // PartGpio[8]
      // 
      this.PartGpio[8].Location = new System.Drawing.Point(264, 16);
      this.PartGpio[8].Name = "PartGpio[8]";
      this.PartGpio[8].Size = new System.Drawing.Size(32, 16);
      this.PartGpio[8].TabIndex = 8;
      this.PartGpio[8].Text = "9";

      // 
      // PartGpio[7]
      // 
      this.PartGpio[7].Location = new System.Drawing.Point(232, 16);
      this.PartGpio[7].Name = "PartGpio[7]";
      this.PartGpio[7].Size = new System.Drawing.Size(32, 16);
      this.PartGpio[7].TabIndex = 7;
      this.PartGpio[7].Text = "8";

      // 
      // PartGpio[6]
      // 
      this.PartGpio[6].Location = new System.Drawing.Point(200, 16);
      this.PartGpio[6].Name = "PartGpio[6]";
      this.PartGpio[6].Size = new System.Drawing.Size(32, 16);
      this.PartGpio[6].TabIndex = 6;
      this.PartGpio[6].Text = "7";

      // 
      // PartGpio[5]
      // 
      this.PartGpio[5].Location = new System.Drawing.Point(168, 16);
      this.PartGpio[5].Name = "PartGpio[5]";
      this.PartGpio[5].Size = new System.Drawing.Size(32, 16);
      this.PartGpio[5].TabIndex = 5;
      this.PartGpio[5].Text = "6";

      // 
      // PartGpio[4]
      // 
      this.PartGpio[4].Location = new System.Drawing.Point(136, 16);
      this.PartGpio[4].Name = "PartGpio[4]";
      this.PartGpio[4].Size = new System.Drawing.Size(32, 16);
      this.PartGpio[4].TabIndex = 4;
      this.PartGpio[4].Text = "5";

      // 
      // PartGpio[3]
      // 
      this.PartGpio[3].Location = new System.Drawing.Point(104, 16);
      this.PartGpio[3].Name = "PartGpio[3]";
      this.PartGpio[3].Size = new System.Drawing.Size(32, 16);
      this.PartGpio[3].TabIndex = 3;
      this.PartGpio[3].Text = "4";
      // 
			// EventBehaviorMap
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(652, 360);
			this.ControlBox = false;
			this.Controls.Add(this.GpioGrpBoxEventMap);
			this.Controls.Add(this.grpBoxThroughputBehaviors);
			this.Controls.Add(this.butLEDmapdelete);
			this.Controls.Add(this.butLEDCancel);
			this.Controls.Add(this.butLEDOk);
			this.Controls.Add(this.SetDefaultsButton);
			this.Controls.Add(this.grpBoxThroughputEvent);
			this.Controls.Add(this.grpBoxLEDEvent);
			this.Controls.Add(this.grpBoxLEDBehaviors);
			this.ImeMode = System.Windows.Forms.ImeMode.HangulFull;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EventBehaviorMap";
			this.ShowInTaskbar = false;
			this.Text = "EVENT BEHAVIOR MAP";
			this.grpBoxLEDBehaviors.ResumeLayout(false);
			this.grpBoxLEDEvent.ResumeLayout(false);
			this.grpBoxThroughputBehaviors.ResumeLayout(false);
			this.grpBoxThroughputEvent.ResumeLayout(false);
			this.grpBoxThroughputOptions.ResumeLayout(false);
      this.GpioGrpBoxEventMap.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
