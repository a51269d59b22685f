namespace FunctionalTabs
{
	public partial class MCSMATab
	{
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblMCSMAActive = new System.Windows.Forms.Label();
			this.chkActivateMCSMA = new System.Windows.Forms.CheckBox();
			this.lblWTConsumption = new System.Windows.Forms.Label();
			this.txtMCSMAWireConsumptionRate = new System.Windows.Forms.TextBox();
			this.lblAWTime = new System.Windows.Forms.Label();
			this.txtAWTime = new System.Windows.Forms.TextBox();
			this.lblMACEfficiency = new System.Windows.Forms.Label();
			this.trkMACEfficiency = new System.Windows.Forms.TrackBar();
			this.txtMACEfficiency = new System.Windows.Forms.TextBox();
			this.grpMCSMAOverCommittal = new System.Windows.Forms.GroupBox();
			this.lblSDTVOC = new System.Windows.Forms.Label();
			this.trkSDTVOC = new System.Windows.Forms.TrackBar();
			this.txtSDTVOC = new System.Windows.Forms.TextBox();
			this.lblAUDIO = new System.Windows.Forms.Label();
			this.trkAUDIOOC = new System.Windows.Forms.TrackBar();
			this.txtAUDIOOC = new System.Windows.Forms.TextBox();
			this.lblHDTVOC = new System.Windows.Forms.Label();
			this.trkHDTVOC = new System.Windows.Forms.TrackBar();
			this.txtHDTVOC = new System.Windows.Forms.TextBox();
			this.lblStreamStatus = new System.Windows.Forms.Label();
			this.txtMLIDUsage = new System.Windows.Forms.TextBox();
			this.lstStreamStatus = new System.Windows.Forms.ListView();
			this.clmTEI = new System.Windows.Forms.ColumnHeader();
			this.clmMLID = new System.Windows.Forms.ColumnHeader();
			this.clmSNID = new System.Windows.Forms.ColumnHeader();
			this.clmSUBClass = new System.Windows.Forms.ColumnHeader();
			this.clmTIME = new System.Windows.Forms.ColumnHeader();
			this.clmSTATUS = new System.Windows.Forms.ColumnHeader();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnMCSMACommit = new System.Windows.Forms.Button();
			this.grpMCSMAOverCommittal.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblMCSMAActive
			// 
			this.lblMCSMAActive.Name = "lblMCSMAActive";
			this.lblMCSMAActive.Location = new System.Drawing.Point(16, 16);
			this.lblMCSMAActive.Size = new System.Drawing.Size(176, 20);
			this.lblMCSMAActive.Text = "MCSMA Active";
			// 
			// chkActivateMCSMA
			// 
			this.chkActivateMCSMA.Name = "chkActivateMCSMA";
			this.chkActivateMCSMA.Location = new System.Drawing.Point(200, 14);
			this.chkActivateMCSMA.Size = new System.Drawing.Size(100, 24);
			this.chkActivateMCSMA.Text = "Activate";
			// 
			// lblWTConsumption
			// 
			this.lblWTConsumption.Name = "lblWTConsumption";
			this.lblWTConsumption.Location = new System.Drawing.Point(16, 48);
			this.lblWTConsumption.Size = new System.Drawing.Size(176, 20);
			this.lblWTConsumption.Text = "Wire Time Consumption Rate";
			// 
			// txtMCSMAWireConsumptionRate
			// 
			this.txtMCSMAWireConsumptionRate.Name = "txtMCSMAWireConsumptionRate";
			this.txtMCSMAWireConsumptionRate.Location = new System.Drawing.Point(200, 48);
			this.txtMCSMAWireConsumptionRate.Size = new System.Drawing.Size(80, 20);
			// 
			// lblAWTime
			// 
			this.lblAWTime.Name = "lblAWTime";
			this.lblAWTime.Location = new System.Drawing.Point(16, 80);
			this.lblAWTime.Size = new System.Drawing.Size(176, 20);
			this.lblAWTime.Text = "AW Time";
			// 
			// txtAWTime
			// 
			this.txtAWTime.Name = "txtAWTime";
			this.txtAWTime.Location = new System.Drawing.Point(200, 80);
			this.txtAWTime.Size = new System.Drawing.Size(80, 20);
			// 
			// lblMACEfficiency
			// 
			this.lblMACEfficiency.Name = "lblMACEfficiency";
			this.lblMACEfficiency.Location = new System.Drawing.Point(16, 112);
			this.lblMACEfficiency.Size = new System.Drawing.Size(176, 20);
			this.lblMACEfficiency.Text = "MAC Efficiency";
			// 
			// trkMACEfficiency
			// 
			this.trkMACEfficiency.Name = "trkMACEfficiency";
			this.trkMACEfficiency.Location = new System.Drawing.Point(200, 108);
			this.trkMACEfficiency.Size = new System.Drawing.Size(200, 45);
			this.trkMACEfficiency.Scroll += new System.EventHandler(this.trkMACEfficiency_Scroll);
			this.trkMACEfficiency.ValueChanged += new System.EventHandler(this.trkMACEfficiency_ValueChanged);
			// 
			// txtMACEfficiency
			// 
			this.txtMACEfficiency.Name = "txtMACEfficiency";
			this.txtMACEfficiency.Location = new System.Drawing.Point(408, 112);
			this.txtMACEfficiency.Size = new System.Drawing.Size(48, 20);
			// 
			// grpMCSMAOverCommittal
			// 
			this.grpMCSMAOverCommittal.Controls.Add(this.lblSDTVOC);
			this.grpMCSMAOverCommittal.Controls.Add(this.trkSDTVOC);
			this.grpMCSMAOverCommittal.Controls.Add(this.txtSDTVOC);
			this.grpMCSMAOverCommittal.Controls.Add(this.lblAUDIO);
			this.grpMCSMAOverCommittal.Controls.Add(this.trkAUDIOOC);
			this.grpMCSMAOverCommittal.Controls.Add(this.txtAUDIOOC);
			this.grpMCSMAOverCommittal.Controls.Add(this.lblHDTVOC);
			this.grpMCSMAOverCommittal.Controls.Add(this.trkHDTVOC);
			this.grpMCSMAOverCommittal.Controls.Add(this.txtHDTVOC);
			this.grpMCSMAOverCommittal.Name = "grpMCSMAOverCommittal";
			this.grpMCSMAOverCommittal.Location = new System.Drawing.Point(480, 8);
			this.grpMCSMAOverCommittal.Size = new System.Drawing.Size(296, 160);
			this.grpMCSMAOverCommittal.Text = "Over Committal";
			// 
			// lblSDTVOC
			// 
			this.lblSDTVOC.Name = "lblSDTVOC";
			this.lblSDTVOC.Location = new System.Drawing.Point(12, 24);
			this.lblSDTVOC.Size = new System.Drawing.Size(56, 20);
			this.lblSDTVOC.Text = "SDTV";
			// 
			// trkSDTVOC
			// 
			this.trkSDTVOC.Name = "trkSDTVOC";
			this.trkSDTVOC.Location = new System.Drawing.Point(72, 20);
			this.trkSDTVOC.Size = new System.Drawing.Size(160, 45);
			this.trkSDTVOC.Scroll += new System.EventHandler(this.trkSDTVOC_Scroll);
			this.trkSDTVOC.ValueChanged += new System.EventHandler(this.trkSDTVOC_ValueChanged);
			// 
			// txtSDTVOC
			// 
			this.txtSDTVOC.Name = "txtSDTVOC";
			this.txtSDTVOC.Location = new System.Drawing.Point(240, 24);
			this.txtSDTVOC.Size = new System.Drawing.Size(44, 20);
			// 
			// lblAUDIO
			// 
			this.lblAUDIO.Name = "lblAUDIO";
			this.lblAUDIO.Location = new System.Drawing.Point(12, 70);
			this.lblAUDIO.Size = new System.Drawing.Size(56, 20);
			this.lblAUDIO.Text = "AUDIO";
			// 
			// trkAUDIOOC
			// 
			this.trkAUDIOOC.Name = "trkAUDIOOC";
			this.trkAUDIOOC.Location = new System.Drawing.Point(72, 66);
			this.trkAUDIOOC.Size = new System.Drawing.Size(160, 45);
			this.trkAUDIOOC.Scroll += new System.EventHandler(this.trkAUDIOOC_Scroll);
			this.trkAUDIOOC.ValueChanged += new System.EventHandler(this.trkAUDIOOC_ValueChanged);
			// 
			// txtAUDIOOC
			// 
			this.txtAUDIOOC.Name = "txtAUDIOOC";
			this.txtAUDIOOC.Location = new System.Drawing.Point(240, 70);
			this.txtAUDIOOC.Size = new System.Drawing.Size(44, 20);
			// 
			// lblHDTVOC
			// 
			this.lblHDTVOC.Name = "lblHDTVOC";
			this.lblHDTVOC.Location = new System.Drawing.Point(12, 116);
			this.lblHDTVOC.Size = new System.Drawing.Size(56, 20);
			this.lblHDTVOC.Text = "HDTV";
			// 
			// trkHDTVOC
			// 
			this.trkHDTVOC.Name = "trkHDTVOC";
			this.trkHDTVOC.Location = new System.Drawing.Point(72, 112);
			this.trkHDTVOC.Size = new System.Drawing.Size(160, 45);
			this.trkHDTVOC.Scroll += new System.EventHandler(this.trkHDTVOC_Scroll);
			this.trkHDTVOC.ValueChanged += new System.EventHandler(this.trkHDTVOC_ValueChanged);
			// 
			// txtHDTVOC
			// 
			this.txtHDTVOC.Name = "txtHDTVOC";
			this.txtHDTVOC.Location = new System.Drawing.Point(240, 116);
			this.txtHDTVOC.Size = new System.Drawing.Size(44, 20);
			// 
			// lblStreamStatus
			// 
			this.lblStreamStatus.Name = "lblStreamStatus";
			this.lblStreamStatus.Location = new System.Drawing.Point(16, 176);
			this.lblStreamStatus.Size = new System.Drawing.Size(176, 20);
			this.lblStreamStatus.Text = "Stream Status";
			// 
			// txtMLIDUsage
			// 
			this.txtMLIDUsage.Name = "txtMLIDUsage";
			this.txtMLIDUsage.Location = new System.Drawing.Point(200, 176);
			this.txtMLIDUsage.ReadOnly = true;
			this.txtMLIDUsage.Size = new System.Drawing.Size(256, 20);
			// 
			// lstStreamStatus
			// 
			this.lstStreamStatus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.clmTEI,
			this.clmMLID,
			this.clmSNID,
			this.clmSUBClass,
			this.clmTIME,
			this.clmSTATUS});
			this.lstStreamStatus.Name = "lstStreamStatus";
			this.lstStreamStatus.Location = new System.Drawing.Point(16, 204);
			this.lstStreamStatus.Size = new System.Drawing.Size(760, 208);
			this.lstStreamStatus.View = System.Windows.Forms.View.Details;
			// 
			// clmTEI
			// 
			this.clmTEI.Text = "TEI";
			this.clmTEI.Width = 80;
			// 
			// clmMLID
			// 
			this.clmMLID.Text = "MLID";
			this.clmMLID.Width = 80;
			// 
			// clmSNID
			// 
			this.clmSNID.Text = "SNID";
			this.clmSNID.Width = 80;
			// 
			// clmSUBClass
			// 
			this.clmSUBClass.Text = "Sub Class";
			this.clmSUBClass.Width = 120;
			// 
			// clmTIME
			// 
			this.clmTIME.Text = "Time";
			this.clmTIME.Width = 120;
			// 
			// clmSTATUS
			// 
			this.clmSTATUS.Text = "Status";
			this.clmSTATUS.Width = 200;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Location = new System.Drawing.Point(600, 424);
			this.btnRefresh.Size = new System.Drawing.Size(80, 24);
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnMCSMACommit
			// 
			this.btnMCSMACommit.Name = "btnMCSMACommit";
			this.btnMCSMACommit.Location = new System.Drawing.Point(696, 424);
			this.btnMCSMACommit.Size = new System.Drawing.Size(80, 24);
			this.btnMCSMACommit.Text = "Commit";
			this.btnMCSMACommit.Click += new System.EventHandler(this.btnMCSMACommit_Click);
			// 
			// MCSMATab
			// 
			this.Controls.Add(this.lblMCSMAActive);
			this.Controls.Add(this.chkActivateMCSMA);
			this.Controls.Add(this.lblWTConsumption);
			this.Controls.Add(this.txtMCSMAWireConsumptionRate);
			this.Controls.Add(this.lblAWTime);
			this.Controls.Add(this.txtAWTime);
			this.Controls.Add(this.lblMACEfficiency);
			this.Controls.Add(this.trkMACEfficiency);
			this.Controls.Add(this.txtMACEfficiency);
			this.Controls.Add(this.grpMCSMAOverCommittal);
			this.Controls.Add(this.lblStreamStatus);
			this.Controls.Add(this.txtMLIDUsage);
			this.Controls.Add(this.lstStreamStatus);
			this.Controls.Add(this.btnRefresh);
			this.Controls.Add(this.btnMCSMACommit);
			this.Size = new System.Drawing.Size(784, 458);
			this.grpMCSMAOverCommittal.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
