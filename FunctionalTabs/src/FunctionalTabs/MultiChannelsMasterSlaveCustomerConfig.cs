/*
 * A Windows Forms user control lists up to 15 channel records in fixed rows. Each row is a group
 * box holding a read-only hexadecimal id text box and a radio button for choosing the master
 * channel. Callers pass blocks of 16-byte records to AddChannelSelection and
 * RemoveChannelSelection. Each row keeps its record's address as decimal text in the text box Tag,
 * and rows are matched by comparing the first 8 bytes of the records, so the caller's record
 * memory must stay readable while rows refer to it. mNumberChannels counts the used rows, which
 * always fill positions from 0 upward. Choosing a row's radio button, by click or through
 * SelectMasterChannel, copies its text and address into the master channel box, and
 * DisplayCurrentConfigMode resets the choices and lays out the control for the non-MDU, master or
 * slave mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace FunctionalTabs {
  /// <summary>
  /// The modes DisplayCurrentConfigMode shows.
  /// </summary>
  public enum enumMultiChannlesMode {
    /// <summary>
    /// The values start at 1 and DisplayCurrentConfigMode receives them cast to int; an int
    /// matching none of them gets the reset but leaves the mode text and control visibility as they
    /// were.
    /// </summary>
    enNonMDUMode = 1,
    enMasterMode = 2,
    enSlaveMode = 3
  }

  public partial class MultiChannelsMasterSlaveCustomerConfig: System.Windows.Forms.UserControl {
    private System.Windows.Forms.Label lblMasterChannelSelection;
    private System.Windows.Forms.TextBox txt64BitsChID01;
    private System.Windows.Forms.GroupBox GrpBoxChID01;
    private System.Windows.Forms.Label lblChID;
    private System.Windows.Forms.GroupBox grpbChID4Master;
    private System.Windows.Forms.Label lblMasterChID;
    private System.Windows.Forms.RadioButton rdbMasterChId01;
    /// <summary>
    /// Its Checked value drives the Enabled state of the row boxes, header, master group, region
    /// list, legacy and fast-on-line check boxes through the designer's data bindings.
    /// </summary>
    public System.Windows.Forms.CheckBox chkbEnableMaster;

    /// <summary>
    /// Sets by hand the Enabled state that the designer's bindings also derive from
    /// chkbEnableMaster; all 15 row boxes are set, whether in use or hidden.
    /// </summary>
    public void chkbEnableMaster_Refresh() {
      bool bEnabled = this.chkbEnableMaster.Checked;
      this.chkbLegacyNetwork.Enabled = bEnabled;
      this.labelRegionalChannels.Enabled = bEnabled;
      this.CmbRegionChannels.Enabled = bEnabled;
      this.grpbChID4Master.Enabled = bEnabled;
      this.grpChannelInfoHeader.Enabled = bEnabled;
      GroupBox[] grpbox = { GrpBoxChID01, GrpBoxChID02, GrpBoxChID03, GrpBoxChID04,
                                    GrpBoxChID05, GrpBoxChID06, GrpBoxChID07, GrpBoxChID08,
                                    GrpBoxChID09, GrpBoxChID10, GrpBoxChID11, GrpBoxChID12,
                                    GrpBoxChID13, GrpBoxChID14, GrpBoxChID15 };
      for (int i=0; i<15; i++) {
        grpbox[i].Enabled = bEnabled;
      }
    }


    private System.Windows.Forms.GroupBox grpChannelInfoHeader;
    private System.Windows.Forms.TextBox txt64BitsChID02;
    private System.Windows.Forms.RadioButton rdbMasterChId02;
    private System.Windows.Forms.TextBox txt64BitsChID03;
    private System.Windows.Forms.RadioButton rdbMasterChId03;
    private System.Windows.Forms.TextBox txt64BitsChID04;
    private System.Windows.Forms.RadioButton rdbMasterChId04;
    private System.Windows.Forms.TextBox txt64BitsChID05;
    private System.Windows.Forms.RadioButton rdbMasterChId05;
    private System.Windows.Forms.TextBox txt64BitsChID06;
    private System.Windows.Forms.RadioButton rdbMasterChId06;
    private System.Windows.Forms.TextBox txt64BitsChID07;
    private System.Windows.Forms.RadioButton rdbMasterChId07;
    private System.Windows.Forms.TextBox txt64BitsChID08;
    private System.Windows.Forms.RadioButton rdbMasterChId08;
    private System.Windows.Forms.TextBox txt64BitsChID09;
    private System.Windows.Forms.RadioButton rdbMasterChId09;
    private System.Windows.Forms.TextBox txt64BitsChID10;
    private System.Windows.Forms.RadioButton rdbMasterChId10;
    private System.Windows.Forms.TextBox txt64BitsChID11;
    private System.Windows.Forms.RadioButton rdbMasterChId11;
    private System.Windows.Forms.TextBox txt64BitsChID12;
    private System.Windows.Forms.RadioButton rdbMasterChId12;
    private System.Windows.Forms.TextBox txt64BitsChID13;
    private System.Windows.Forms.RadioButton rdbMasterChId13;
    private System.Windows.Forms.TextBox txt64BitsChID14;
    private System.Windows.Forms.RadioButton rdbMasterChId14;
    private System.Windows.Forms.TextBox txt64BitsChID15;
    private System.Windows.Forms.RadioButton rdbMasterChId15;
    private System.Windows.Forms.Label lblStaticSNID;
    private System.Windows.Forms.GroupBox grpMultChConfigControl;
    private System.Windows.Forms.GroupBox GrpBoxChID02;
    private System.Windows.Forms.GroupBox GrpBoxChID03;
    private System.Windows.Forms.GroupBox GrpBoxChID04;
    private System.Windows.Forms.GroupBox GrpBoxChID05;
    private System.Windows.Forms.GroupBox GrpBoxChID06;
    private System.Windows.Forms.GroupBox GrpBoxChID07;
    private System.Windows.Forms.GroupBox GrpBoxChID08;
    private System.Windows.Forms.GroupBox GrpBoxChID09;
    private System.Windows.Forms.GroupBox GrpBoxChID10;
    private System.Windows.Forms.GroupBox GrpBoxChID11;
    private System.Windows.Forms.GroupBox GrpBoxChID12;
    private System.Windows.Forms.GroupBox GrpBoxChID13;
    private System.Windows.Forms.GroupBox GrpBoxChID14;
    private System.Windows.Forms.GroupBox GrpBoxChID15;
    private System.Windows.Forms.Label labelRegionalChannels;
    public System.Windows.Forms.ComboBox CmbRegionChannels;
    public System.Windows.Forms.TextBox txtStaticSNID;
    /// <summary>
    /// Its Tag holds the master record's address copied from the chosen row; an empty Text means no
    /// master is chosen, and RemoveChannelSelection reads the Tag only when Text is non-empty.
    /// </summary>
    public System.Windows.Forms.TextBox txtMasterChannelId;
    public System.Windows.Forms.CheckBox chkbLegacyNetwork;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public System.Windows.Forms.TextBox txtCurrentMode;
    public System.Windows.Forms.CheckBox chkbFastOnLine;
    /// <summary>
    /// Number of rows in use, from 0 to 15; rows 0 to mNumberChannels-1 are visible and hold
    /// records in the order they were added, and later rows are hidden.
    /// </summary>
    public int mNumberChannels;

    public unsafe MultiChannelsMasterSlaveCustomerConfig() {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
      mNumberChannels = 0;
      // With no rows yet, this zero-length remove call only hides all 15 row boxes; the mode call
      // then puts the control in the non-MDU layout.
      RemoveChannelSelection(null,0);
      DisplayCurrentConfigMode((int) enumMultiChannlesMode.enNonMDUMode,0);
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }


    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent() {
      this.lblMasterChannelSelection = new System.Windows.Forms.Label();
      this.chkbEnableMaster = new System.Windows.Forms.CheckBox();
      this.GrpBoxChID01 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID01 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId01 = new System.Windows.Forms.RadioButton();
      this.CmbRegionChannels = new System.Windows.Forms.ComboBox();
      this.lblChID = new System.Windows.Forms.Label();
      this.grpbChID4Master = new System.Windows.Forms.GroupBox();
      this.txtStaticSNID = new System.Windows.Forms.TextBox();
      this.lblMasterChID = new System.Windows.Forms.Label();
      this.txtMasterChannelId = new System.Windows.Forms.TextBox();
      this.lblStaticSNID = new System.Windows.Forms.Label();
      this.grpChannelInfoHeader = new System.Windows.Forms.GroupBox();
      this.GrpBoxChID02 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID02 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId02 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID03 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID03 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId03 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID04 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID04 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId04 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID05 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID05 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId05 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID06 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID06 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId06 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID07 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID07 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId07 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID08 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID08 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId08 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID09 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID09 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId09 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID10 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID10 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId10 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID11 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID11 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId11 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID12 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID12 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId12 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID13 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID13 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId13 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID14 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID14 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId14 = new System.Windows.Forms.RadioButton();
      this.GrpBoxChID15 = new System.Windows.Forms.GroupBox();
      this.txt64BitsChID15 = new System.Windows.Forms.TextBox();
      this.rdbMasterChId15 = new System.Windows.Forms.RadioButton();
      this.grpMultChConfigControl = new System.Windows.Forms.GroupBox();
      this.chkbLegacyNetwork = new System.Windows.Forms.CheckBox();
      this.labelRegionalChannels = new System.Windows.Forms.Label();
      this.chkbFastOnLine = new System.Windows.Forms.CheckBox();
      this.txtCurrentMode = new System.Windows.Forms.TextBox();
      this.GrpBoxChID01.SuspendLayout();
      this.grpbChID4Master.SuspendLayout();
      this.grpChannelInfoHeader.SuspendLayout();
      this.GrpBoxChID02.SuspendLayout();
      this.GrpBoxChID03.SuspendLayout();
      this.GrpBoxChID04.SuspendLayout();
      this.GrpBoxChID05.SuspendLayout();
      this.GrpBoxChID06.SuspendLayout();
      this.GrpBoxChID07.SuspendLayout();
      this.GrpBoxChID08.SuspendLayout();
      this.GrpBoxChID09.SuspendLayout();
      this.GrpBoxChID10.SuspendLayout();
      this.GrpBoxChID11.SuspendLayout();
      this.GrpBoxChID12.SuspendLayout();
      this.GrpBoxChID13.SuspendLayout();
      this.GrpBoxChID14.SuspendLayout();
      this.GrpBoxChID15.SuspendLayout();
      this.grpMultChConfigControl.SuspendLayout();
      this.SuspendLayout();
      //
      // lblMasterChannelSelection
      //
      this.lblMasterChannelSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblMasterChannelSelection.Location = new System.Drawing.Point(8, 8);
      this.lblMasterChannelSelection.Name = "lblMasterChannelSelection";
      this.lblMasterChannelSelection.Size = new System.Drawing.Size(56, 40);
      this.lblMasterChannelSelection.TabIndex = 0;
      this.lblMasterChannelSelection.Text = "Master Channel Selection";
      //
      // chkbEnableMaster
      //
      this.chkbEnableMaster.Location = new System.Drawing.Point(8, 16);
      this.chkbEnableMaster.Name = "chkbEnableMaster";
      this.chkbEnableMaster.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.chkbEnableMaster.Size = new System.Drawing.Size(192, 16);
      this.chkbEnableMaster.TabIndex = 0;
      this.chkbEnableMaster.Text = "Enable Master Channel Selection";
      //
      // GrpBoxChID01
      //
      this.GrpBoxChID01.Controls.Add(this.txt64BitsChID01);
      this.GrpBoxChID01.Controls.Add(this.rdbMasterChId01);
      this.GrpBoxChID01.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID01.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID01.ForeColor = System.Drawing.SystemColors.ControlText;
      this.GrpBoxChID01.Location = new System.Drawing.Point(272, 46);
      this.GrpBoxChID01.Name = "GrpBoxChID01";
      this.GrpBoxChID01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID01.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID01.TabIndex = 4;
      this.GrpBoxChID01.TabStop = false;
      //
      // txt64BitsChID01
      //
      this.txt64BitsChID01.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID01.Name = "txt64BitsChID01";
      this.txt64BitsChID01.ReadOnly = true;
      this.txt64BitsChID01.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID01.TabIndex = 1;
      this.txt64BitsChID01.Text = "";
      this.txt64BitsChID01.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId01
      //
      this.rdbMasterChId01.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId01.Name = "rdbMasterChId01";
      this.rdbMasterChId01.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId01.TabIndex = 0;
      this.rdbMasterChId01.CheckedChanged += new System.EventHandler(this.rdbMasterChId01_CheckedChanged);
      //
      // CmbRegionChannels
      //
      this.CmbRegionChannels.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.CmbRegionChannels.DisplayMember = "None";
      this.CmbRegionChannels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.CmbRegionChannels.Items.AddRange(new object[] {
																		   "None",
                                                                   "China"});
      this.CmbRegionChannels.Location = new System.Drawing.Point(64, 96);
      this.CmbRegionChannels.Name = "CmbRegionChannels";
      this.CmbRegionChannels.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.CmbRegionChannels.Size = new System.Drawing.Size(104, 21);
      this.CmbRegionChannels.TabIndex = 0;
      this.CmbRegionChannels.SelectedIndexChanged += new System.EventHandler(this.CmbRegionChannels_SelectedIndexChanged);
      //
      // lblChID
      //
      this.lblChID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.lblChID.Location = new System.Drawing.Point(64, 24);
      this.lblChID.Name = "lblChID";
      this.lblChID.Size = new System.Drawing.Size(96, 24);
      this.lblChID.TabIndex = 1;
      this.lblChID.Text = "Channel";
      this.lblChID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      // grpbChID4Master
      //
      this.grpbChID4Master.Controls.Add(this.txtStaticSNID);
      this.grpbChID4Master.Controls.Add(this.lblMasterChID);
      this.grpbChID4Master.Controls.Add(this.txtMasterChannelId);
      this.grpbChID4Master.Controls.Add(this.lblStaticSNID);
      this.grpbChID4Master.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.grpbChID4Master.Location = new System.Drawing.Point(32, 352);
      this.grpbChID4Master.Name = "grpbChID4Master";
      this.grpbChID4Master.Size = new System.Drawing.Size(216, 88);
      this.grpbChID4Master.TabIndex = 19;
      this.grpbChID4Master.TabStop = false;
      this.grpbChID4Master.Text = "Master Configuration";
      //
      // txtStaticSNID
      //
      this.txtStaticSNID.Location = new System.Drawing.Point(96, 56);
      this.txtStaticSNID.Name = "txtStaticSNID";
      this.txtStaticSNID.ReadOnly = true;
      this.txtStaticSNID.Size = new System.Drawing.Size(110, 20);
      this.txtStaticSNID.TabIndex = 3;
      this.txtStaticSNID.Text = "";
      //
      // lblMasterChID
      //
      this.lblMasterChID.Location = new System.Drawing.Point(16, 24);
      this.lblMasterChID.Name = "lblMasterChID";
      this.lblMasterChID.Size = new System.Drawing.Size(64, 23);
      this.lblMasterChID.TabIndex = 0;
      this.lblMasterChID.Text = "Master Channel ID";
      this.lblMasterChID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // txtMasterChannelId
      //
      this.txtMasterChannelId.Location = new System.Drawing.Point(96, 24);
      this.txtMasterChannelId.Name = "txtMasterChannelId";
      this.txtMasterChannelId.ReadOnly = true;
      this.txtMasterChannelId.Size = new System.Drawing.Size(110, 20);
      this.txtMasterChannelId.TabIndex = 1;
      this.txtMasterChannelId.Text = "";
      //
      // lblStaticSNID
      //
      this.lblStaticSNID.Location = new System.Drawing.Point(24, 56);
      this.lblStaticSNID.Name = "lblStaticSNID";
      this.lblStaticSNID.Size = new System.Drawing.Size(64, 16);
      this.lblStaticSNID.TabIndex = 2;
      this.lblStaticSNID.Text = "Static SNID";
      this.lblStaticSNID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      //
      // grpChannelInfoHeader
      //
      this.grpChannelInfoHeader.Controls.Add(this.lblChID);
      this.grpChannelInfoHeader.Controls.Add(this.lblMasterChannelSelection);
      this.grpChannelInfoHeader.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.grpChannelInfoHeader.Location = new System.Drawing.Point(272, 0);
      this.grpChannelInfoHeader.Name = "grpChannelInfoHeader";
      this.grpChannelInfoHeader.Size = new System.Drawing.Size(488, 51);
      this.grpChannelInfoHeader.TabIndex = 3;
      this.grpChannelInfoHeader.TabStop = false;
      //
      // GrpBoxChID02
      //
      this.GrpBoxChID02.Controls.Add(this.txt64BitsChID02);
      this.GrpBoxChID02.Controls.Add(this.rdbMasterChId02);
      this.GrpBoxChID02.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID02.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID02.Location = new System.Drawing.Point(272, 73);
      this.GrpBoxChID02.Name = "GrpBoxChID02";
      this.GrpBoxChID02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID02.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID02.TabIndex = 5;
      this.GrpBoxChID02.TabStop = false;
      //
      // txt64BitsChID02
      //
      this.txt64BitsChID02.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID02.Name = "txt64BitsChID02";
      this.txt64BitsChID02.ReadOnly = true;
      this.txt64BitsChID02.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID02.TabIndex = 1;
      this.txt64BitsChID02.Text = "";
      this.txt64BitsChID02.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId02
      //
      this.rdbMasterChId02.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId02.Name = "rdbMasterChId02";
      this.rdbMasterChId02.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId02.TabIndex = 0;
      this.rdbMasterChId02.CheckedChanged += new System.EventHandler(this.rdbMasterChId02_CheckedChanged);
      //
      // GrpBoxChID03
      //
      this.GrpBoxChID03.Controls.Add(this.txt64BitsChID03);
      this.GrpBoxChID03.Controls.Add(this.rdbMasterChId03);
      this.GrpBoxChID03.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID03.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID03.Location = new System.Drawing.Point(272, 100);
      this.GrpBoxChID03.Name = "GrpBoxChID03";
      this.GrpBoxChID03.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID03.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID03.TabIndex = 6;
      this.GrpBoxChID03.TabStop = false;
      //
      // txt64BitsChID03
      //
      this.txt64BitsChID03.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID03.Name = "txt64BitsChID03";
      this.txt64BitsChID03.ReadOnly = true;
      this.txt64BitsChID03.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID03.TabIndex = 1;
      this.txt64BitsChID03.Text = "";
      this.txt64BitsChID03.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId03
      //
      this.rdbMasterChId03.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId03.Name = "rdbMasterChId03";
      this.rdbMasterChId03.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId03.TabIndex = 0;
      this.rdbMasterChId03.CheckedChanged += new System.EventHandler(this.rdbMasterChId03_CheckedChanged);
      //
      // GrpBoxChID04
      //
      this.GrpBoxChID04.Controls.Add(this.txt64BitsChID04);
      this.GrpBoxChID04.Controls.Add(this.rdbMasterChId04);
      this.GrpBoxChID04.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID04.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID04.Location = new System.Drawing.Point(272, 127);
      this.GrpBoxChID04.Name = "GrpBoxChID04";
      this.GrpBoxChID04.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID04.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID04.TabIndex = 7;
      this.GrpBoxChID04.TabStop = false;
      //
      // txt64BitsChID04
      //
      this.txt64BitsChID04.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID04.Name = "txt64BitsChID04";
      this.txt64BitsChID04.ReadOnly = true;
      this.txt64BitsChID04.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID04.TabIndex = 1;
      this.txt64BitsChID04.Text = "";
      this.txt64BitsChID04.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId04
      //
      this.rdbMasterChId04.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId04.Name = "rdbMasterChId04";
      this.rdbMasterChId04.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId04.TabIndex = 0;
      this.rdbMasterChId04.CheckedChanged += new System.EventHandler(this.rdbMasterChId04_CheckedChanged);
      //
      // GrpBoxChID05
      //
      this.GrpBoxChID05.Controls.Add(this.txt64BitsChID05);
      this.GrpBoxChID05.Controls.Add(this.rdbMasterChId05);
      this.GrpBoxChID05.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID05.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID05.Location = new System.Drawing.Point(272, 154);
      this.GrpBoxChID05.Name = "GrpBoxChID05";
      this.GrpBoxChID05.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID05.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID05.TabIndex = 8;
      this.GrpBoxChID05.TabStop = false;
      //
      // txt64BitsChID05
      //
      this.txt64BitsChID05.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID05.Name = "txt64BitsChID05";
      this.txt64BitsChID05.ReadOnly = true;
      this.txt64BitsChID05.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID05.TabIndex = 1;
      this.txt64BitsChID05.Text = "";
      this.txt64BitsChID05.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId05
      //
      this.rdbMasterChId05.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId05.Name = "rdbMasterChId05";
      this.rdbMasterChId05.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId05.TabIndex = 0;
      this.rdbMasterChId05.CheckedChanged += new System.EventHandler(this.rdbMasterChId05_CheckedChanged);
      //
      // GrpBoxChID06
      //
      this.GrpBoxChID06.Controls.Add(this.txt64BitsChID06);
      this.GrpBoxChID06.Controls.Add(this.rdbMasterChId06);
      this.GrpBoxChID06.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID06.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID06.Location = new System.Drawing.Point(272, 181);
      this.GrpBoxChID06.Name = "GrpBoxChID06";
      this.GrpBoxChID06.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID06.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID06.TabIndex = 9;
      this.GrpBoxChID06.TabStop = false;
      //
      // txt64BitsChID06
      //
      this.txt64BitsChID06.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID06.Name = "txt64BitsChID06";
      this.txt64BitsChID06.ReadOnly = true;
      this.txt64BitsChID06.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID06.TabIndex = 1;
      this.txt64BitsChID06.Text = "";
      this.txt64BitsChID06.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId06
      //
      this.rdbMasterChId06.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId06.Name = "rdbMasterChId06";
      this.rdbMasterChId06.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId06.TabIndex = 0;
      this.rdbMasterChId06.CheckedChanged += new System.EventHandler(this.rdbMasterChId06_CheckedChanged);
      //
      // GrpBoxChID07
      //
      this.GrpBoxChID07.Controls.Add(this.txt64BitsChID07);
      this.GrpBoxChID07.Controls.Add(this.rdbMasterChId07);
      this.GrpBoxChID07.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID07.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID07.Location = new System.Drawing.Point(272, 208);
      this.GrpBoxChID07.Name = "GrpBoxChID07";
      this.GrpBoxChID07.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID07.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID07.TabIndex = 10;
      this.GrpBoxChID07.TabStop = false;
      //
      // txt64BitsChID07
      //
      this.txt64BitsChID07.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID07.Name = "txt64BitsChID07";
      this.txt64BitsChID07.ReadOnly = true;
      this.txt64BitsChID07.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID07.TabIndex = 1;
      this.txt64BitsChID07.Text = "";
      this.txt64BitsChID07.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId07
      //
      this.rdbMasterChId07.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId07.Name = "rdbMasterChId07";
      this.rdbMasterChId07.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId07.TabIndex = 0;
      this.rdbMasterChId07.CheckedChanged += new System.EventHandler(this.rdbMasterChId07_CheckedChanged);
      //
      // GrpBoxChID08
      //
      this.GrpBoxChID08.Controls.Add(this.txt64BitsChID08);
      this.GrpBoxChID08.Controls.Add(this.rdbMasterChId08);
      this.GrpBoxChID08.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID08.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID08.Location = new System.Drawing.Point(272, 235);
      this.GrpBoxChID08.Name = "GrpBoxChID08";
      this.GrpBoxChID08.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID08.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID08.TabIndex = 11;
      this.GrpBoxChID08.TabStop = false;
      //
      // txt64BitsChID08
      //
      this.txt64BitsChID08.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID08.Name = "txt64BitsChID08";
      this.txt64BitsChID08.ReadOnly = true;
      this.txt64BitsChID08.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID08.TabIndex = 1;
      this.txt64BitsChID08.Text = "";
      this.txt64BitsChID08.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId08
      //
      this.rdbMasterChId08.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId08.Name = "rdbMasterChId08";
      this.rdbMasterChId08.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId08.TabIndex = 0;
      this.rdbMasterChId08.CheckedChanged += new System.EventHandler(this.rdbMasterChId08_CheckedChanged);
      //
      // GrpBoxChID09
      //
      this.GrpBoxChID09.Controls.Add(this.txt64BitsChID09);
      this.GrpBoxChID09.Controls.Add(this.rdbMasterChId09);
      this.GrpBoxChID09.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID09.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID09.Location = new System.Drawing.Point(272, 262);
      this.GrpBoxChID09.Name = "GrpBoxChID09";
      this.GrpBoxChID09.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID09.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID09.TabIndex = 12;
      this.GrpBoxChID09.TabStop = false;
      //
      // txt64BitsChID09
      //
      this.txt64BitsChID09.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID09.Name = "txt64BitsChID09";
      this.txt64BitsChID09.ReadOnly = true;
      this.txt64BitsChID09.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID09.TabIndex = 1;
      this.txt64BitsChID09.Text = "";
      this.txt64BitsChID09.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId09
      //
      this.rdbMasterChId09.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId09.Name = "rdbMasterChId09";
      this.rdbMasterChId09.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId09.TabIndex = 0;
      this.rdbMasterChId09.CheckedChanged += new System.EventHandler(this.rdbMasterChId09_CheckedChanged);
      //
      // GrpBoxChID10
      //
      this.GrpBoxChID10.Controls.Add(this.txt64BitsChID10);
      this.GrpBoxChID10.Controls.Add(this.rdbMasterChId10);
      this.GrpBoxChID10.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID10.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID10.Location = new System.Drawing.Point(272, 289);
      this.GrpBoxChID10.Name = "GrpBoxChID10";
      this.GrpBoxChID10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID10.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID10.TabIndex = 13;
      this.GrpBoxChID10.TabStop = false;
      //
      // txt64BitsChID10
      //
      this.txt64BitsChID10.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID10.Name = "txt64BitsChID10";
      this.txt64BitsChID10.ReadOnly = true;
      this.txt64BitsChID10.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID10.TabIndex = 1;
      this.txt64BitsChID10.Text = "";
      this.txt64BitsChID10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId10
      //
      this.rdbMasterChId10.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId10.Name = "rdbMasterChId10";
      this.rdbMasterChId10.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId10.TabIndex = 0;
      this.rdbMasterChId10.CheckedChanged += new System.EventHandler(this.rdbMasterChId10_CheckedChanged);
      //
      // GrpBoxChID11
      //
      this.GrpBoxChID11.Controls.Add(this.txt64BitsChID11);
      this.GrpBoxChID11.Controls.Add(this.rdbMasterChId11);
      this.GrpBoxChID11.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID11.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID11.Location = new System.Drawing.Point(272, 316);
      this.GrpBoxChID11.Name = "GrpBoxChID11";
      this.GrpBoxChID11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID11.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID11.TabIndex = 14;
      this.GrpBoxChID11.TabStop = false;
      //
      // txt64BitsChID11
      //
      this.txt64BitsChID11.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID11.Name = "txt64BitsChID11";
      this.txt64BitsChID11.ReadOnly = true;
      this.txt64BitsChID11.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID11.TabIndex = 1;
      this.txt64BitsChID11.Text = "";
      this.txt64BitsChID11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId11
      //
      this.rdbMasterChId11.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId11.Name = "rdbMasterChId11";
      this.rdbMasterChId11.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId11.TabIndex = 0;
      this.rdbMasterChId11.CheckedChanged += new System.EventHandler(this.rdbMasterChId11_CheckedChanged);
      //
      // GrpBoxChID12
      //
      this.GrpBoxChID12.Controls.Add(this.txt64BitsChID12);
      this.GrpBoxChID12.Controls.Add(this.rdbMasterChId12);
      this.GrpBoxChID12.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID12.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID12.Location = new System.Drawing.Point(272, 343);
      this.GrpBoxChID12.Name = "GrpBoxChID12";
      this.GrpBoxChID12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID12.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID12.TabIndex = 15;
      this.GrpBoxChID12.TabStop = false;
      //
      // txt64BitsChID12
      //
      this.txt64BitsChID12.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID12.Name = "txt64BitsChID12";
      this.txt64BitsChID12.ReadOnly = true;
      this.txt64BitsChID12.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID12.TabIndex = 1;
      this.txt64BitsChID12.Text = "";
      this.txt64BitsChID12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId12
      //
      this.rdbMasterChId12.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId12.Name = "rdbMasterChId12";
      this.rdbMasterChId12.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId12.TabIndex = 0;
      this.rdbMasterChId12.CheckedChanged += new System.EventHandler(this.rdbMasterChId12_CheckedChanged);
      //
      // GrpBoxChID13
      //
      this.GrpBoxChID13.Controls.Add(this.txt64BitsChID13);
      this.GrpBoxChID13.Controls.Add(this.rdbMasterChId13);
      this.GrpBoxChID13.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID13.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID13.Location = new System.Drawing.Point(272, 370);
      this.GrpBoxChID13.Name = "GrpBoxChID13";
      this.GrpBoxChID13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID13.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID13.TabIndex = 16;
      this.GrpBoxChID13.TabStop = false;
      //
      // txt64BitsChID13
      //
      this.txt64BitsChID13.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID13.Name = "txt64BitsChID13";
      this.txt64BitsChID13.ReadOnly = true;
      this.txt64BitsChID13.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID13.TabIndex = 1;
      this.txt64BitsChID13.Text = "";
      this.txt64BitsChID13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId13
      //
      this.rdbMasterChId13.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId13.Name = "rdbMasterChId13";
      this.rdbMasterChId13.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId13.TabIndex = 0;
      this.rdbMasterChId13.CheckedChanged += new System.EventHandler(this.rdbMasterChId13_CheckedChanged);
      //
      // GrpBoxChID14
      //
      this.GrpBoxChID14.Controls.Add(this.txt64BitsChID14);
      this.GrpBoxChID14.Controls.Add(this.rdbMasterChId14);
      this.GrpBoxChID14.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID14.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID14.Location = new System.Drawing.Point(272, 397);
      this.GrpBoxChID14.Name = "GrpBoxChID14";
      this.GrpBoxChID14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID14.Size = new System.Drawing.Size(488, 30);
      this.GrpBoxChID14.TabIndex = 17;
      this.GrpBoxChID14.TabStop = false;
      //
      // txt64BitsChID14
      //
      this.txt64BitsChID14.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID14.Name = "txt64BitsChID14";
      this.txt64BitsChID14.ReadOnly = true;
      this.txt64BitsChID14.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID14.TabIndex = 1;
      this.txt64BitsChID14.Text = "";
      this.txt64BitsChID14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId14
      //
      this.rdbMasterChId14.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId14.Name = "rdbMasterChId14";
      this.rdbMasterChId14.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId14.TabIndex = 0;
      this.rdbMasterChId14.CheckedChanged += new System.EventHandler(this.rdbMasterChId14_CheckedChanged);
      //
      // GrpBoxChID15
      //
      this.GrpBoxChID15.Controls.Add(this.txt64BitsChID15);
      this.GrpBoxChID15.Controls.Add(this.rdbMasterChId15);
      this.GrpBoxChID15.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.GrpBoxChID15.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.GrpBoxChID15.Location = new System.Drawing.Point(272, 424);
      this.GrpBoxChID15.Name = "GrpBoxChID15";
      this.GrpBoxChID15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.GrpBoxChID15.Size = new System.Drawing.Size(488, 32);
      this.GrpBoxChID15.TabIndex = 18;
      this.GrpBoxChID15.TabStop = false;
      //
      // txt64BitsChID15
      //
      this.txt64BitsChID15.Location = new System.Drawing.Point(40, 8);
      this.txt64BitsChID15.Name = "txt64BitsChID15";
      this.txt64BitsChID15.ReadOnly = true;
      this.txt64BitsChID15.Size = new System.Drawing.Size(344, 20);
      this.txt64BitsChID15.TabIndex = 1;
      this.txt64BitsChID15.Text = "";
      this.txt64BitsChID15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      //
      // rdbMasterChId15
      //
      this.rdbMasterChId15.Location = new System.Drawing.Point(8, 8);
      this.rdbMasterChId15.Name = "rdbMasterChId15";
      this.rdbMasterChId15.Size = new System.Drawing.Size(16, 20);
      this.rdbMasterChId15.TabIndex = 0;
      this.rdbMasterChId15.CheckedChanged += new System.EventHandler(this.rdbMasterChId15_CheckedChanged);
      //
      // grpMultChConfigControl
      //
      this.grpMultChConfigControl.Controls.Add(this.chkbLegacyNetwork);
      this.grpMultChConfigControl.Controls.Add(this.chkbEnableMaster);
      this.grpMultChConfigControl.Controls.Add(this.CmbRegionChannels);
      this.grpMultChConfigControl.Controls.Add(this.labelRegionalChannels);
      this.grpMultChConfigControl.Controls.Add(this.chkbFastOnLine);
      this.grpMultChConfigControl.Location = new System.Drawing.Point(32, 48);
      this.grpMultChConfigControl.Name = "grpMultChConfigControl";
      this.grpMultChConfigControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.grpMultChConfigControl.Size = new System.Drawing.Size(224, 272);
      this.grpMultChConfigControl.TabIndex = 1;
      this.grpMultChConfigControl.TabStop = false;
      //
      // chkbLegacyNetwork
      //
      this.chkbLegacyNetwork.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.chkbLegacyNetwork.Location = new System.Drawing.Point(8, 40);
      this.chkbLegacyNetwork.Name = "chkbLegacyNetwork";
      this.chkbLegacyNetwork.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.chkbLegacyNetwork.Size = new System.Drawing.Size(200, 16);
      this.chkbLegacyNetwork.TabIndex = 1;
      this.chkbLegacyNetwork.Text = "Enable Legacy Channel Selection";
      this.chkbLegacyNetwork.CheckedChanged += new System.EventHandler(this.chkbLegacyNetwork_CheckedChanged);
      //
      // labelRegionalChannels
      //
      this.labelRegionalChannels.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.labelRegionalChannels.Location = new System.Drawing.Point(48, 64);
      this.labelRegionalChannels.Name = "labelRegionalChannels";
      this.labelRegionalChannels.Size = new System.Drawing.Size(128, 23);
      this.labelRegionalChannels.TabIndex = 4;
      this.labelRegionalChannels.Text = ":Regional Channels";
      this.labelRegionalChannels.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      // chkbFastOnLine
      //
      this.chkbFastOnLine.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.chkbEnableMaster, "Checked"));
      this.chkbFastOnLine.Location = new System.Drawing.Point(8, 128);
      this.chkbFastOnLine.Name = "chkbFastOnLine";
      this.chkbFastOnLine.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.chkbFastOnLine.Size = new System.Drawing.Size(136, 24);
      this.chkbFastOnLine.TabIndex = 5;
      this.chkbFastOnLine.TabStop = false;
      this.chkbFastOnLine.Text = "Enable Fast On Line";
      //
      // txtCurrentMode
      //
      this.txtCurrentMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtCurrentMode.ForeColor = System.Drawing.Color.Brown;
      this.txtCurrentMode.Location = new System.Drawing.Point(8, 6);
      this.txtCurrentMode.Name = "txtCurrentMode";
      this.txtCurrentMode.ReadOnly = true;
      this.txtCurrentMode.Size = new System.Drawing.Size(128, 20);
      this.txtCurrentMode.TabIndex = 22;
      this.txtCurrentMode.Text = "Currently Non-MDU";
      //
      // MultiChannelsMasterSlaveCustomerConfig
      //
      this.Controls.Add(this.txtCurrentMode);
      this.Controls.Add(this.GrpBoxChID15);
      this.Controls.Add(this.GrpBoxChID14);
      this.Controls.Add(this.GrpBoxChID13);
      this.Controls.Add(this.GrpBoxChID12);
      this.Controls.Add(this.GrpBoxChID11);
      this.Controls.Add(this.GrpBoxChID10);
      this.Controls.Add(this.GrpBoxChID09);
      this.Controls.Add(this.GrpBoxChID08);
      this.Controls.Add(this.GrpBoxChID07);
      this.Controls.Add(this.GrpBoxChID06);
      this.Controls.Add(this.GrpBoxChID05);
      this.Controls.Add(this.GrpBoxChID04);
      this.Controls.Add(this.GrpBoxChID03);
      this.Controls.Add(this.GrpBoxChID02);
      this.Controls.Add(this.grpChannelInfoHeader);
      this.Controls.Add(this.grpMultChConfigControl);
      this.Controls.Add(this.grpbChID4Master);
      this.Controls.Add(this.GrpBoxChID01);
      this.Name = "MultiChannelsMasterSlaveCustomerConfig";
      this.Size = new System.Drawing.Size(768, 464);
      this.GrpBoxChID01.ResumeLayout(false);
      this.grpbChID4Master.ResumeLayout(false);
      this.grpChannelInfoHeader.ResumeLayout(false);
      this.GrpBoxChID02.ResumeLayout(false);
      this.GrpBoxChID03.ResumeLayout(false);
      this.GrpBoxChID04.ResumeLayout(false);
      this.GrpBoxChID05.ResumeLayout(false);
      this.GrpBoxChID06.ResumeLayout(false);
      this.GrpBoxChID07.ResumeLayout(false);
      this.GrpBoxChID08.ResumeLayout(false);
      this.GrpBoxChID09.ResumeLayout(false);
      this.GrpBoxChID10.ResumeLayout(false);
      this.GrpBoxChID11.ResumeLayout(false);
      this.GrpBoxChID12.ResumeLayout(false);
      this.GrpBoxChID13.ResumeLayout(false);
      this.GrpBoxChID14.ResumeLayout(false);
      this.GrpBoxChID15.ResumeLayout(false);
      this.grpMultChConfigControl.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Each row's handler passes its zero-based row index, 0 for row 01 up to 14 for row 15.
    /// Unchecking also raises CheckedChanged, so only a check acts, and the unchecks done inside
    /// UpdateMasterChannelIdAndDeselectOthers return here without effect.
    /// </summary>
    public void rdbMasterChId01_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId01.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(0);
      }
    }

    public void rdbMasterChId02_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId02.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(1);
      }
    }

    public void rdbMasterChId03_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId03.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(2);
      }
    }   

    public void rdbMasterChId04_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId04.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(3);
      }
    }   

    public void rdbMasterChId05_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId05.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(4);
      }
    }

    public void rdbMasterChId06_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId06.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(5);
      }
    }   

    public void rdbMasterChId07_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId07.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(6);
      }
    }

    public void rdbMasterChId08_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId08.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(7);
      }
    }

    public void rdbMasterChId09_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId09.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(8);
      }
    }

    public void rdbMasterChId10_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId10.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(9);
      }
    }

    public void rdbMasterChId11_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId11.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(10);
      }
    }   

    public void rdbMasterChId12_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId12.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(11);
      }
    }   

    public void rdbMasterChId13_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId13.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(12);
      }
    }

    public void rdbMasterChId14_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId14.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(13);
      }
    }

    public void rdbMasterChId15_CheckedChanged(object sender, EventArgs e) {
      if (rdbMasterChId15.Checked == true) {
        UpdateMasterChannelIdAndDeselectOthers(14);
      }
    }

    /// <summary>
    /// Resets the selection before switching layout: both check boxes off, region "None", master
    /// box cleared and all 15 radio buttons unchecked. The master text is emptied before
    /// RemoveChannelSelection, so that zero-length call reads no master address and only hides rows
    /// past mNumberChannels; rows already in use stay listed. The mode then decides which check box
    /// labels change and whether the master group, fast-on-line box and radio buttons show.
    /// </summary>
    public unsafe void DisplayCurrentConfigMode(int aCurrentMode, int aSNID) {
      RadioButton[] grpMasterSlaveRadioButton = { rdbMasterChId01, rdbMasterChId02, rdbMasterChId03, rdbMasterChId04,
                                               rdbMasterChId05, rdbMasterChId06, rdbMasterChId07, rdbMasterChId08,
                                               rdbMasterChId09, rdbMasterChId10, rdbMasterChId11, rdbMasterChId12,
                                               rdbMasterChId13, rdbMasterChId14, rdbMasterChId15};
      // Unchecking this box also disables, through the designer's bindings, every control bound to
      // its Checked value.
      chkbEnableMaster.Checked = false;
      chkbLegacyNetwork.Checked = false;
      CmbRegionChannels.Text = "None";
      txtMasterChannelId.Text = String.Empty;    
      for (int i=0; i<15; i++) {
        grpMasterSlaveRadioButton[i].Checked = false;
      }
      RemoveChannelSelection(null,0);
    
      switch(aCurrentMode) {
        case (int) enumMultiChannlesMode.enNonMDUMode:
          txtCurrentMode.Text = "Currently Non-MDU";
          // The enable box was just unchecked and is now disabled too, so the controls bound to it
          // stay disabled in this mode.
          this.chkbEnableMaster.Enabled = false;  
          this.grpbChID4Master.Visible = false;
          this.chkbFastOnLine.Visible  = false;
          for (int i=0; i<15; i++) {
            grpMasterSlaveRadioButton[i].Visible = false;
          }
          break;
        case (int) enumMultiChannlesMode.enMasterMode:
          txtCurrentMode.Text = "Currently MDU Master";
          this.chkbEnableMaster.Enabled = true; 
          this.chkbEnableMaster.Text = "Enable Master Channel Selection";
          this.chkbLegacyNetwork.Text = "Enable Legacy Channel Selection";
          this.grpbChID4Master.Visible = true;
          this.chkbFastOnLine.Visible  = true;
          for (int i=0; i<15; i++) {
            grpMasterSlaveRadioButton[i].Visible = true;
          }
          break;
          // Slave mode shows fast-on-line but hides the master group and the radio buttons, so no
          // master can be picked from the rows.
          case (int) enumMultiChannlesMode.enSlaveMode:
            txtCurrentMode.Text = "Currently MDU Slave";
            this.chkbEnableMaster.Enabled = true;
            this.chkbEnableMaster.Text = "Enable Slave Channel Scanning";
            this.chkbLegacyNetwork.Text = "Enable Legacy Channels";
            this.chkbFastOnLine.Text = "Enable Fast On Line";
            this.grpbChID4Master.Visible = false;
            this.chkbFastOnLine.Visible  = true;
            for (int i=0; i<15; i++) {
              grpMasterSlaveRadioButton[i].Visible = false;
            }
            break;
        default:
          break;
      }
      return;
    }

    // Take an array of channel info, add as many to visible list as can until list is full.
    public unsafe void AddChannelSelection(void* apChannelInfo, int aNumberChannels) {
      GroupBox[] grpChID = { GrpBoxChID01, GrpBoxChID02, GrpBoxChID03, GrpBoxChID04,
                           GrpBoxChID05, GrpBoxChID06, GrpBoxChID07, GrpBoxChID08,
                           GrpBoxChID09, GrpBoxChID10, GrpBoxChID11, GrpBoxChID12,
                           GrpBoxChID13, GrpBoxChID14, GrpBoxChID15 };
      TextBox[] grp64BitsChID = { txt64BitsChID01, txt64BitsChID02, txt64BitsChID03, txt64BitsChID04,
                                  txt64BitsChID05, txt64BitsChID06, txt64BitsChID07, txt64BitsChID08,
                                  txt64BitsChID09, txt64BitsChID10, txt64BitsChID11, txt64BitsChID12,
                                  txt64BitsChID13, txt64BitsChID14, txt64BitsChID15  };
      // Records are read at a 16-byte stride that matches _tSupportedPhyChannelInfo, and a count
      // of zero or less adds nothing. Each record's first 8 bytes are compared with the record
      // behind every used row; a match, or a full list of 15, drops it without notice. Example:
      // rows hold ids A and B and the input is B, C. B matches row 1 and is skipped, C goes into
      // row 2, and mNumberChannels becomes 3. A repeated id within one input is dropped as well,
      // since its first copy is already listed.
      if (0 < aNumberChannels) {
        void* pChInfo = apChannelInfo;
        uint iChCount = (uint)aNumberChannels;
        do {
          // After this search i is the index of the first matching row, or mNumberChannels when
          // none matches.
          int i = 0;
          if (i < mNumberChannels) {
            while (*(ulong*)RetrieveChannelInfoPointerInTextBox(i) != *(ulong*)pChInfo) {
              if (++i >= mNumberChannels) break;
            }
          }
          if (i >= mNumberChannels && mNumberChannels < 15) {
            grpChID[mNumberChannels].Visible = true;
            grp64BitsChID[mNumberChannels].Text = this.GetStringFromChannelInfo(pChInfo);
            // Only the address is kept, not a copy, so the record must stay readable for as long
            // as the row lists it.
            StoreChannelInfoPointerInTextBox(grp64BitsChID[mNumberChannels], pChInfo);
            mNumberChannels++;
          }
          pChInfo = (void*)((byte*)pChInfo + 16);
        } while (0 < --iChCount);
      }
    }

    public unsafe void StoreChannelInfoPointerInTextBox(System.Windows.Forms.TextBox apTextBox,
                                                        void* apChannelInfo) {
      string strPointerValue;
      // The address is kept in the Tag as decimal text, and RetrieveChannelInfoPointerInTextBox
      // parses it back with Convert.ToInt64.
      strPointerValue = ((long)apChannelInfo).ToString();
      apTextBox.Tag = strPointerValue;
    }

    /// <summary>
    /// Removes the row whose record id matches each of the aNumberChannels 16-byte records and
    /// shifts later rows up so used rows stay contiguous, then hides every row from mNumberChannels
    /// to 14. Only the first matching row is removed per input record, and an id that is not listed
    /// changes nothing. Radio check state stays with the row position instead of moving with the
    /// shifted record. So when the master record is the removed row or any row below it, its radio
    /// is unchecked and the master box is cleared at the end.
    /// </summary>
    public unsafe void RemoveChannelSelection(void* apChannelInfo, int aNumberChannels) {
      GroupBox[] grpChID = { GrpBoxChID01, GrpBoxChID02, GrpBoxChID03, GrpBoxChID04,
                           GrpBoxChID05, GrpBoxChID06, GrpBoxChID07, GrpBoxChID08,
                           GrpBoxChID09, GrpBoxChID10, GrpBoxChID11, GrpBoxChID12,
                           GrpBoxChID13, GrpBoxChID14, GrpBoxChID15 };
      TextBox[] grp64BitsChID = { txt64BitsChID01, txt64BitsChID02, txt64BitsChID03, txt64BitsChID04,
                                   txt64BitsChID05, txt64BitsChID06, txt64BitsChID07, txt64BitsChID08,
                                   txt64BitsChID09, txt64BitsChID10, txt64BitsChID11, txt64BitsChID12,
                                   txt64BitsChID13, txt64BitsChID14, txt64BitsChID15   };

      RadioButton[] grpMasterSlaveRadioButton = { rdbMasterChId01, rdbMasterChId02, rdbMasterChId03,
                                                rdbMasterChId04, rdbMasterChId05, rdbMasterChId06, rdbMasterChId07,
                                                rdbMasterChId08, rdbMasterChId09, rdbMasterChId10, rdbMasterChId11,
                                                rdbMasterChId12, rdbMasterChId13, rdbMasterChId14, rdbMasterChId15 };
      int j;
      int k;
      int kk;
      global::_tSupportedPhyChannelInfo* pMasterChannelInfo = null;
      bool bFoundMasterChannel = false;

	  // The master address is read only when a master is shown; an empty box leaves
	  // pMasterChannelInfo null and skips every master comparison.
	  if (String.Compare(this.txtMasterChannelId.Text,"") != 0) {
        pMasterChannelInfo = (_tSupportedPhyChannelInfo*)RetrieveChannelInfoPointerInTextBox(this.txtMasterChannelId);
      }
      if (0 < aNumberChannels) {
        void* pChInfo = apChannelInfo;
        uint iChCount = (uint)aNumberChannels;
        do {
          _tSupportedPhyChannelInfo* pChannelInfo;
          j = 0;
          if (0 < mNumberChannels) {
            do {
              pChannelInfo = (_tSupportedPhyChannelInfo*)RetrieveChannelInfoPointerInTextBox(j);
              if (*(ulong*)pChannelInfo == *(ulong*)pChInfo) {
                if (pMasterChannelInfo != null && *(ulong*)pMasterChannelInfo == *(ulong*)pChannelInfo) {
                  bFoundMasterChannel = true;
                  grpMasterSlaveRadioButton[j].Checked = false;
                }
                // Example: rows A, B, C with master B, removing A. Row 0 matches, and B and C
                // shift into rows 0 and 1, with B's old radio at row 1 unchecked on the way. Row 2
                // is hidden, mNumberChannels drops to 2, and the master box is emptied.
                k = ++j;
                if (k < mNumberChannels) {
                  kk = k - 1;
                  do {
                    if (pMasterChannelInfo != null) {
                      _tSupportedPhyChannelInfo* pCurrentChannelInfo;
                      pCurrentChannelInfo = (_tSupportedPhyChannelInfo*)RetrieveChannelInfoPointerInTextBox(k);
                      if (*(ulong*)pMasterChannelInfo == *(ulong*)pCurrentChannelInfo) {
                        bFoundMasterChannel = true;
                        grpMasterSlaveRadioButton[k].Checked = false;
                      }
                    }
                    // Shift the record up
                    grp64BitsChID[kk].Tag = grp64BitsChID[k].Tag;
                    grp64BitsChID[kk].Text = grp64BitsChID[k].Text;
                    k++;
                    kk++;
                  } while (k < mNumberChannels);
                }
                // The last used row now repeats the one above it, so hiding it and decrementing
                // the count drops it; its Tag and Text are left in place and are overwritten when
                // a later add reuses the row.
                grpChID[mNumberChannels-1].Visible = false;
                mNumberChannels--;
                // Leaves the row scan after one removal and moves on to the next input record.
                break;
              }
              j++;
            } while (j<mNumberChannels);
          }
          pChInfo = (void*)((byte*)pChInfo + 16);
        } while (0 < --iChCount);
      }
      // Hide the unused channel rows
      for (int i=mNumberChannels; i<15; i++) {
        grpChID[i].Visible = false;
      }
      // if the selected master channel was removed, reset master channel id
      if (bFoundMasterChannel == true) {
        txtMasterChannelId.Text = String.Empty;
      }
    }

    public unsafe void* RetrieveChannelInfoPointerInTextBox(System.Windows.Forms.TextBox apTextBox) {
      void* pTextPointerValue;
      long iTextPointerValue;
      // Parses the decimal text written by StoreChannelInfoPointerInTextBox; a Tag never set
      // converts to 0, so callers must only ask for rows that were stored.
      iTextPointerValue = Convert.ToInt64(apTextBox.Tag);
      pTextPointerValue = (void*)iTextPointerValue;
      return pTextPointerValue;
    }

    /// <summary>
    /// aTextBoxIndex must be 0 to 14, or the array index throws; the callers here pass indices
    /// below mNumberChannels.
    /// </summary>
    public unsafe void* RetrieveChannelInfoPointerInTextBox(int aTextBoxIndex) {
      TextBox[] grp64BitsChID = { txt64BitsChID01, txt64BitsChID02, txt64BitsChID03, txt64BitsChID04,
                                  txt64BitsChID05, txt64BitsChID06, txt64BitsChID07, txt64BitsChID08,
                                  txt64BitsChID09, txt64BitsChID10, txt64BitsChID11, txt64BitsChID12,
                                  txt64BitsChID13, txt64BitsChID14, txt64BitsChID15 };
      return RetrieveChannelInfoPointerInTextBox(grp64BitsChID[aTextBoxIndex]);
    }

    public unsafe void SelectMasterChannel(void* apMasterChannelInfo) {
      RadioButton[] grpMasterSlaveRadioButton = { rdbMasterChId01, rdbMasterChId02, rdbMasterChId03,
                                                rdbMasterChId04, rdbMasterChId05, rdbMasterChId06, rdbMasterChId07,
                                                rdbMasterChId08, rdbMasterChId09, rdbMasterChId10, rdbMasterChId11,
                                                rdbMasterChId12, rdbMasterChId13, rdbMasterChId14, rdbMasterChId15 };
      TextBox[] grp64BitsChID = { txt64BitsChID01, txt64BitsChID02, txt64BitsChID03, txt64BitsChID04,
                                  txt64BitsChID05, txt64BitsChID06, txt64BitsChID07, txt64BitsChID08,
                                  txt64BitsChID09, txt64BitsChID10, txt64BitsChID11, txt64BitsChID12,
                                  txt64BitsChID13, txt64BitsChID14, txt64BitsChID15 };
      int i = 0;
      if (0 < mNumberChannels) {
        do {
          // Picks the first row whose record id equals the given record's; if none matches, the
          // current master stays as it was.
          if (*(ulong*)RetrieveChannelInfoPointerInTextBox(i) == *(ulong*)apMasterChannelInfo) {
            grpMasterSlaveRadioButton[i].Checked = true;
            // Called explicitly because no CheckedChanged is raised when this radio was already
            // checked; when the event did fire, running the update twice gives the same result.
            this.UpdateMasterChannelIdAndDeselectOthers(i);
            break;
          }
        } while (++i < mNumberChannels);
      }
    }

    /// <summary>
    /// The rows' radio buttons sit in separate group boxes, so they do not clear one another and
    /// the others are unchecked here. The master box takes the row's text and record address.
    /// </summary>
    public void UpdateMasterChannelIdAndDeselectOthers(int aIndex) {
      RadioButton[] grpMasterSlaveRadioButton = { rdbMasterChId01, rdbMasterChId02, rdbMasterChId03,
                                                rdbMasterChId04, rdbMasterChId05, rdbMasterChId06, rdbMasterChId07,
                                                rdbMasterChId08, rdbMasterChId09, rdbMasterChId10, rdbMasterChId11,
                                                rdbMasterChId12, rdbMasterChId13, rdbMasterChId14, rdbMasterChId15 };
      TextBox[] grp64BitsChID = { txt64BitsChID01, txt64BitsChID02, txt64BitsChID03, txt64BitsChID04,
                                  txt64BitsChID05, txt64BitsChID06, txt64BitsChID07, txt64BitsChID08,
                                  txt64BitsChID09, txt64BitsChID10, txt64BitsChID11, txt64BitsChID12,
                                  txt64BitsChID13, txt64BitsChID14, txt64BitsChID15 };
      // Setting Checked false on the checked radio raises its handler, which returns early because
      // Checked is now false, so this method is not re-entered.
      for (int i=0; i<15; i++) {
        if (i != aIndex) {
          grpMasterSlaveRadioButton[i].Checked = false;
        }
      }
      txtMasterChannelId.Text = grp64BitsChID[aIndex].Text;
      // Copying the Tag as well as the text lets RemoveChannelSelection read the master record
      // through the same address.
      txtMasterChannelId.Tag = grp64BitsChID[aIndex].Tag;
    }

    // The row text is the record's 64-bit channel id in hexadecimal.
    public unsafe string GetStringFromChannelInfo(void* apChannelInfo) {
      // Example: an id of 0x1234 becomes "0x0000000000001234", in upper case and padded to 16
      // digits.
      return String.Format("0x{0:X16}", ((_tSupportedPhyChannelInfo*)apChannelInfo)->mChannelId);
    }

    // Nothing else on this tab depends on the region or legacy choice.
    private void CmbRegionChannels_SelectedIndexChanged(object sender, EventArgs e) {
    }

    private void chkbLegacyNetwork_CheckedChanged(object sender, EventArgs e) {
    }
  }
}

/// <summary>
/// One 16-byte record of the channel list; only the 64-bit channel id in its first 8 bytes is read.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
public struct _tSupportedPhyChannelInfo {
  /// <summary>
  /// At offset 0 of the record, so the *(ulong*) comparisons on raw record pointers read exactly
  /// this field; the Size of 16 matches the 16-byte stride used by AddChannelSelection and
  /// RemoveChannelSelection.
  /// </summary>
  public ulong mChannelId;
}
