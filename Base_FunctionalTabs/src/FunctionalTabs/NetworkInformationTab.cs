/*
 * Builds a fixed panel of network details: the CCo's identity, a selected station's MAC address
 * and TEI, a schedule list with CSMA and TDMA allocations, and a topology list with per-station
 * PHY rates and coupling. Every control is a public field, so outside code fills and reads them
 * directly. Each text box starts as "0" and both lists start empty. Listeners subscribe through
 * OnEventNotification and are called by raise_OnEventNotification.
 */
namespace FunctionalTabs
{
	using System;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class NetworkInformationTab : UserControl
	{
		/// <summary>
		/// Multicast delegate behind OnEventNotification; it is null while no handler is attached.
		/// </summary>
		private NetworkInformationTab.EventNotification eventNotificationHandlers;

		public TextBox LocalSTATEI;

		public System.Windows.Forms.TextBox LocalSTAMAC;

		public System.Windows.Forms.ListView ScheduleView;

		public TextBox TDMAAllocation;

		public TextBox CSMAAllocation;

		public ColumnHeader ScheduleGLID;

		public ColumnHeader ScheduleDTEI;

		public ColumnHeader ScheduleSTEI;

		public ColumnHeader ScheduleAllocation;

		public TextBox CCoSNID;

		public TextBox CCoNID;

		public TextBox CCoTEI;

		public TextBox CCoMACAddress;

		public ListView TopologyView;

		public ColumnHeader TopologyTEI;

		public ColumnHeader TopologySTAMAC;

		public ColumnHeader TopologyBridgedMAC;

		public ColumnHeader AveTXPHYRate;

		public ColumnHeader SelectTxCoupling;

		public ColumnHeader AveRxPHYRate;

		public ColumnHeader SelectRxCoupling;

		public GroupBox grpSelectedSTAInfo;

		public Label lblLocalSTATEI;

		public Label lblLocalSTAMAC;

		public GroupBox grpSchedule;

		public Label lblTDMAAlloc;

		public Label lblCSMAAlloc;

		public GroupBox grpCCoInfo;

		public Label lblSNID;

		public Label lblNID;

		public Label lblTEI;

		public Label lblMACAddr;

		public GroupBox grpTopology;

		public Label lblPHYRate;

		private Container components;

		public delegate void EventNotification(object pSourceObject, EventArgs pEventArgs);

        /// <summary>
        /// Combine and Remove return a new delegate that replaces the field, so both accessors are
        /// synchronized on the instance to stop concurrent subscriptions from overwriting each
        /// other.
        /// </summary>
        public event EventNotification OnEventNotification
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                eventNotificationHandlers = (EventNotification) Delegate.Combine(eventNotificationHandlers, value);
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                eventNotificationHandlers = (EventNotification) Delegate.Remove(eventNotificationHandlers, value);
            }

        }

        [MethodImpl(MethodImplOptions.Synchronized), SpecialName]
        protected void raise_OnEventNotification(object sourceObject, EventArgs eventArgs)
        {
            if (eventNotificationHandlers != null)
            {
                eventNotificationHandlers(sourceObject, eventArgs);
            }
        }

		public NetworkInformationTab()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The components container is released only on explicit disposal, not when called from a
		/// finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended on each group and on the control while children are added, then
		/// resumed with false so no layout pass runs immediately.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpSelectedSTAInfo = new GroupBox();
			this.LocalSTATEI = new TextBox();
			this.lblLocalSTATEI = new Label();
			this.LocalSTAMAC = new TextBox();
			this.lblLocalSTAMAC = new Label();
			this.grpSchedule = new GroupBox();
			this.ScheduleView = new ListView();
			this.TDMAAllocation = new TextBox();
			this.lblTDMAAlloc = new Label();
			this.CSMAAllocation = new TextBox();
			this.lblCSMAAlloc = new Label();
			this.ScheduleGLID = new ColumnHeader();
			this.ScheduleDTEI = new ColumnHeader();
			this.ScheduleSTEI = new ColumnHeader();
			this.ScheduleAllocation = new ColumnHeader();
			this.grpCCoInfo = new GroupBox();
			this.CCoSNID = new TextBox();
			this.lblSNID = new Label();
			this.CCoNID = new TextBox();
			this.lblNID = new Label();
			this.CCoTEI = new TextBox();
			this.lblTEI = new Label();
			this.CCoMACAddress = new TextBox();
			this.lblMACAddr = new Label();
			this.grpTopology = new GroupBox();
			this.TopologyView = new ListView();
			this.lblPHYRate = new Label();
			this.TopologyTEI = new ColumnHeader();
			this.TopologySTAMAC = new ColumnHeader();
			this.TopologyBridgedMAC = new ColumnHeader();
			this.AveTXPHYRate = new ColumnHeader();
			this.SelectTxCoupling = new ColumnHeader();
			this.AveRxPHYRate = new ColumnHeader();
			this.SelectRxCoupling = new ColumnHeader();
			this.grpSelectedSTAInfo.SuspendLayout();
			this.grpSchedule.SuspendLayout();
			this.grpCCoInfo.SuspendLayout();
			this.grpTopology.SuspendLayout();
			this.SuspendLayout();
			this.grpSelectedSTAInfo.Controls.AddRange(new Control[] {
				this.LocalSTATEI,
				this.lblLocalSTATEI,
				this.LocalSTAMAC,
				this.lblLocalSTAMAC});
			this.grpSelectedSTAInfo.Location = new Point(32, 80);
			this.grpSelectedSTAInfo.Name = "grpSelectedSTAInfo";
			this.grpSelectedSTAInfo.Size = new Size(384, 48);
			this.grpSelectedSTAInfo.TabIndex = 9;
			this.grpSelectedSTAInfo.TabStop = false;
			this.grpSelectedSTAInfo.Text = "Selected STA Information";
			this.LocalSTATEI.Location = new Point(312, 16);
			this.LocalSTATEI.Name = "LocalSTATEI";
			this.LocalSTATEI.Size = new Size(48, 20);
			this.LocalSTATEI.TabIndex = 32;
			this.LocalSTATEI.Text = "0";
			this.LocalSTATEI.TextAlign = HorizontalAlignment.Right;
			this.lblLocalSTATEI.Location = new Point(240, 16);
			this.lblLocalSTATEI.Name = "lblLocalSTATEI";
			this.lblLocalSTATEI.Size = new Size(48, 14);
			this.lblLocalSTATEI.TabIndex = 31;
			this.lblLocalSTATEI.Text = "TEI:";
			this.LocalSTAMAC.Location = new Point(120, 16);
			this.LocalSTAMAC.Name = "LocalSTAMAC";
			this.LocalSTAMAC.TabIndex = 30;
			this.LocalSTAMAC.Text = "0";
			this.LocalSTAMAC.TextAlign = HorizontalAlignment.Right;
			this.lblLocalSTAMAC.Location = new Point(32, 16);
			this.lblLocalSTAMAC.Name = "lblLocalSTAMAC";
			this.lblLocalSTAMAC.Size = new Size(80, 14);
			this.lblLocalSTAMAC.TabIndex = 29;
			this.lblLocalSTAMAC.Text = "MAC Address:";
			this.grpSchedule.Controls.AddRange(new Control[] {
				this.ScheduleView,
				this.TDMAAllocation,
				this.lblTDMAAlloc,
				this.CSMAAllocation,
				this.lblCSMAAlloc});
			this.grpSchedule.Location = new Point(448, 0);
			this.grpSchedule.Name = "grpSchedule";
			this.grpSchedule.Size = new Size(304, 136);
			this.grpSchedule.TabIndex = 7;
			this.grpSchedule.TabStop = false;
			this.grpSchedule.Text = "Schedule";
			this.ScheduleView.Columns.AddRange(new ColumnHeader[] {
				this.ScheduleGLID,
				this.ScheduleDTEI,
				this.ScheduleSTEI,
				this.ScheduleAllocation});
			this.ScheduleView.GridLines = true;
			this.ScheduleView.Location = new Point(16, 40);
			this.ScheduleView.Name = "ScheduleView";
			this.ScheduleView.Size = new Size(272, 88);
			this.ScheduleView.TabIndex = 33;
			this.ScheduleView.View = View.Details;
			this.TDMAAllocation.Location = new Point(248, 16);
			this.TDMAAllocation.Name = "TDMAAllocation";
			this.TDMAAllocation.Size = new Size(48, 20);
			this.TDMAAllocation.TabIndex = 32;
			this.TDMAAllocation.Text = "0";
			this.TDMAAllocation.TextAlign = HorizontalAlignment.Right;
			this.lblTDMAAlloc.Location = new Point(152, 16);
			this.lblTDMAAlloc.Name = "lblTDMAAlloc";
			this.lblTDMAAlloc.Size = new Size(104, 14);
			this.lblTDMAAlloc.TabIndex = 31;
			this.lblTDMAAlloc.Text = "TDMA Allocation:";
			this.CSMAAllocation.Location = new Point(96, 16);
			this.CSMAAllocation.Name = "CSMAAllocation";
			this.CSMAAllocation.Size = new Size(48, 20);
			this.CSMAAllocation.TabIndex = 30;
			this.CSMAAllocation.Text = "0";
			this.CSMAAllocation.TextAlign = HorizontalAlignment.Right;
			this.lblCSMAAlloc.Location = new Point(8, 16);
			this.lblCSMAAlloc.Name = "lblCSMAAlloc";
			this.lblCSMAAlloc.Size = new Size(96, 14);
			this.lblCSMAAlloc.TabIndex = 29;
			this.lblCSMAAlloc.Text = "CSMA Allocation:";
			this.ScheduleGLID.Text = "GLID";
			this.ScheduleGLID.Width = 62;
			this.ScheduleDTEI.Text = "DTEI";
			this.ScheduleDTEI.Width = 62;
			this.ScheduleSTEI.Text = "STEI";
			this.ScheduleSTEI.Width = 62;
			this.ScheduleAllocation.Text = "% Allocation";
			this.ScheduleAllocation.Width = 82;
			this.grpCCoInfo.Controls.AddRange(new Control[] {
				this.CCoSNID,
				this.lblSNID,
				this.CCoNID,
				this.lblNID,
				this.CCoTEI,
				this.lblTEI,
				this.CCoMACAddress,
				this.lblMACAddr});
			this.grpCCoInfo.Location = new Point(32, 0);
			this.grpCCoInfo.Name = "grpCCoInfo";
			this.grpCCoInfo.Size = new Size(384, 72);
			this.grpCCoInfo.TabIndex = 6;
			this.grpCCoInfo.TabStop = false;
			this.grpCCoInfo.Text = "CCo Information";
			this.CCoSNID.Location = new Point(312, 40);
			this.CCoSNID.Name = "CCoSNID";
			this.CCoSNID.Size = new Size(48, 20);
			this.CCoSNID.TabIndex = 36;
			this.CCoSNID.Text = "0";
			this.CCoSNID.TextAlign = HorizontalAlignment.Right;
			this.lblSNID.Location = new Point(248, 40);
			this.lblSNID.Name = "lblSNID";
			this.lblSNID.Size = new Size(56, 14);
			this.lblSNID.TabIndex = 35;
			this.lblSNID.Text = "SNID:";
			this.CCoNID.Location = new Point(120, 40);
			this.CCoNID.Name = "CCoNID";
			this.CCoNID.TabIndex = 34;
			this.CCoNID.Text = "0";
			this.CCoNID.TextAlign = HorizontalAlignment.Right;
			this.lblNID.Location = new Point(32, 40);
			this.lblNID.Name = "lblNID";
			this.lblNID.Size = new Size(56, 14);
			this.lblNID.TabIndex = 33;
			this.lblNID.Text = "NID:";
			this.CCoTEI.Location = new Point(312, 16);
			this.CCoTEI.Name = "CCoTEI";
			this.CCoTEI.Size = new Size(48, 20);
			this.CCoTEI.TabIndex = 32;
			this.CCoTEI.Text = "0";
			this.CCoTEI.TextAlign = HorizontalAlignment.Right;
			this.lblTEI.Location = new Point(248, 16);
			this.lblTEI.Name = "lblTEI";
			this.lblTEI.Size = new Size(48, 14);
			this.lblTEI.TabIndex = 31;
			this.lblTEI.Text = "TEI:";
			this.CCoMACAddress.Location = new Point(120, 16);
			this.CCoMACAddress.Name = "CCoMACAddress";
			this.CCoMACAddress.TabIndex = 30;
			this.CCoMACAddress.Text = "0";
			this.CCoMACAddress.TextAlign = HorizontalAlignment.Right;
			this.lblMACAddr.Location = new Point(32, 16);
			this.lblMACAddr.Name = "lblMACAddr";
			this.lblMACAddr.Size = new Size(80, 14);
			this.lblMACAddr.TabIndex = 29;
			this.lblMACAddr.Text = "MAC Address:";
			this.grpTopology.Controls.AddRange(new Control[] {
				this.TopologyView,
				this.lblPHYRate});
			this.grpTopology.Location = new Point(32, 136);
			this.grpTopology.Name = "grpTopology";
			this.grpTopology.Size = new Size(720, 312);
			this.grpTopology.TabIndex = 8;
			this.grpTopology.TabStop = false;
			this.grpTopology.Text = "Topology";
			this.TopologyView.AutoArrange =  false;
			this.TopologyView.Columns.AddRange(new ColumnHeader[] {
				this.TopologyTEI,
				this.TopologySTAMAC,
				this.TopologyBridgedMAC,
				this.AveTXPHYRate,
				this.SelectTxCoupling,
				this.AveRxPHYRate,
				this.SelectRxCoupling});
			this.TopologyView.FullRowSelect = true;
			this.TopologyView.GridLines = true;
			this.TopologyView.HideSelection = false;
			this.TopologyView.Location = new Point(8, 40);
			this.TopologyView.Name = "TopologyView";
			this.TopologyView.Size = new Size(704, 256);
			this.TopologyView.TabIndex = 35;
			this.TopologyView.View = View.Details;
			this.lblPHYRate.Location = new Point(440, 16);
			this.lblPHYRate.Name = "lblPHYRate";
			this.lblPHYRate.Size = new Size(100, 16);
			this.lblPHYRate.TabIndex = 36;
			this.lblPHYRate.Text = "PHY Rate:";
			this.lblPHYRate.TextAlign = ContentAlignment.MiddleCenter;
			this.TopologyTEI.Text = "TEI";
			this.TopologyTEI.Width = 40;
			this.TopologySTAMAC.Text = "MAC Address";
			this.TopologySTAMAC.Width = 120;
			this.TopologyBridgedMAC.Text = "Bridged MAC Address";
			this.TopologyBridgedMAC.Width = 120;
			this.AveTXPHYRate.Text = "TX Coded / Raw (Mbps)";
			this.AveTXPHYRate.TextAlign = HorizontalAlignment.Center;
			this.AveTXPHYRate.Width = 130;
			this.SelectTxCoupling.Text = "Tx Coupling";
			this.SelectTxCoupling.TextAlign = HorizontalAlignment.Center;
			this.SelectTxCoupling.Width = 70;
			this.AveRxPHYRate.Text = "Rx Coded / Raw (Mbps)";
			this.AveRxPHYRate.TextAlign = HorizontalAlignment.Center;
			this.AveRxPHYRate.Width = 130;
			this.SelectRxCoupling.Text = "Rx Coupling";
			this.SelectRxCoupling.TextAlign = HorizontalAlignment.Center;
			this.SelectRxCoupling.Width = 70;
			this.Controls.AddRange(new Control[] {
				this.grpSelectedSTAInfo,
				this.grpSchedule,
				this.grpCCoInfo,
				this.grpTopology});
			this.Location = new Point(24, 64);
			this.Name = "NetworkInformationTab";
			this.Size = new Size(784, 458);
			this.grpSelectedSTAInfo.ResumeLayout(false);
			this.grpSchedule.ResumeLayout(false);
			this.grpCCoInfo.ResumeLayout(false);
			this.grpTopology.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
