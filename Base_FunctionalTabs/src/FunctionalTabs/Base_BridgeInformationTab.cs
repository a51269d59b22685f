/*
 * A Windows Forms user control that lays out a bridge information panel and passes user actions to
 * its host through one event. The host subscribes to OnEventNotification and reads or writes the
 * public controls directly. The station picker, the Refresh button and focus loss on the aging and
 * expiry boxes each raise the event with a CustomEventArgs holding a tEventType code and a string
 * made of the control name and a suffix. Other handlers work only inside the control: check boxes
 * enable or disable the controls that depend on them, numeric boxes are wiped when their text
 * stops parsing, and pressing Enter in an empty box fills in a default.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
#endregion
namespace FunctionalTabs
{
  #region Class Instantiation
  public partial class Base_BridgeInformationTab : System.Windows.Forms.UserControl
  {
    #region GUI Object Declarations

    /// <summary>
    /// The controls are public fields so the host can fill the station list, the MAC list, the
    /// status label and the settings boxes, and read them back.
    /// </summary>
    public System.Windows.Forms.Label lblBrgInfoStation;
    public System.Windows.Forms.ComboBox cmbBrgInfoStation;
    public System.Windows.Forms.Label lblNumBrgDest;
    public System.Windows.Forms.Label lblLocalTEI;
    public System.Windows.Forms.Label lblBrgInfoStatus;
    public System.Windows.Forms.TextBox txtNumBrgDest;
    public System.Windows.Forms.TextBox txtLocalTEI;
    public System.Windows.Forms.ListView lstBrgInfo;
    public System.Windows.Forms.ColumnHeader colBrgMAC;
    public System.Windows.Forms.Button btnGetBridgeInfo;
    public System.Windows.Forms.GroupBox MACAddressLimiting;
    public System.Windows.Forms.GroupBox SAAddressLearning;
    public System.Windows.Forms.CheckBox ChkBoxLimitEnable;
    public System.Windows.Forms.ComboBox NumOfBridgedAddrs;
    public System.Windows.Forms.Label LimitNumAddr;
    public System.Windows.Forms.CheckBox ChkBoxLearningDisable;
    public System.Windows.Forms.GroupBox BridgedAddrAging;
    public System.Windows.Forms.CheckBox ChkBAgingOverrideDefault;
    public System.Windows.Forms.Label LocalBridgedAddrAgedOut;
    public System.Windows.Forms.TextBox NumOfMinsAgingOut4LocalBridgeAddr;
    public System.Windows.Forms.Label LocalAgedOutMinutes;
    public System.Windows.Forms.Label RemoteBridgedAddrAgedOut;
    public System.Windows.Forms.TextBox NumOfMinsAgingOut4RemoteBridgeAddr;
    public System.Windows.Forms.Label RemoteAgedOutMinutes;
    public System.Windows.Forms.GroupBox StaInactiveConfig;
    public System.Windows.Forms.Label InactiveExpiryTimeLabel;
    public System.Windows.Forms.TextBox NumOfInactiveExpiryTime;
    public System.Windows.Forms.Label InactiveExpirySeconds;
    public System.Windows.Forms.CheckBox ChkBoxSendIndEnable;
    
    public CheckBox EnableVlanTagMME;
    public Label label1;
    public Label label2;
    public TextBox indicateVlanPriority;
    public Label label3;
    public TextBox indicateVlanID;
    #endregion

    #region EventNotification

    /// <summary>
    /// Every notification uses this one signature, so listeners tell events apart by the code in
    /// the CustomEventArgs and not by which handler fired.
    /// </summary>
    public delegate void EventNotification(object pSourceObject, System.EventArgs pEventArgs);
    public event EventNotification OnEventNotification;
    /// <summary>
    /// The numbering starts at 1 and the rest follow in order, so eGetBridgeInfo is 2 and
    /// eStaInactiveExpiryTime is 6. Inserting or reordering members changes the codes that
    /// listeners compare against.
    /// </summary>
    public enum tEventType{
      eBridgeInfoStation = 1,
      eGetBridgeInfo,
      eLocalBridgeAgeTime,
      eRemoteBridgeAgeTime,
      eCmboOnDropDown,
      eStaInactiveExpiryTime,
    }

    #endregion

    #region Private Member Declarations

    /// <summary>
    /// This stays null unless designer-added components create it, which is why Dispose checks it
    /// before use.
    /// </summary>
    private System.ComponentModel.Container components = null;

    #endregion

    #region Constructor Initialization

    public Base_BridgeInformationTab()
    {
      // The event starts with no subscriber, and every raise below checks for null before invoking
      // it.
      OnEventNotification = null;
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    #endregion

    #region  Cleanup

    // Clean up any resources being used.
    protected override void Dispose( bool disposing )
    {
      // disposing is true only on an explicit Dispose call, and only then are managed components
      // released.
      if( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing ); 
    }

    #endregion

    #region User Methods

    /// <summary>
    /// Hiding the group leaves its check box's Checked state as it is.
    /// </summary>
    public void DisplaySAAddressLearning( bool aVisibility){
      SAAddressLearning.Visible = aVisibility;   
    }
    #endregion

    #region Component Designer generated code

    // Required method for the Designer support- do not modify
    // the contents of this method with the code editor.
    private void InitializeComponent()
    {
      lblBrgInfoStation = new System.Windows.Forms.Label();
      cmbBrgInfoStation = new System.Windows.Forms.ComboBox();
      lblNumBrgDest = new System.Windows.Forms.Label();
      lblLocalTEI = new System.Windows.Forms.Label();
      lblBrgInfoStatus = new System.Windows.Forms.Label();
      txtNumBrgDest = new System.Windows.Forms.TextBox();
      txtLocalTEI = new System.Windows.Forms.TextBox();
      lstBrgInfo = new System.Windows.Forms.ListView();
      colBrgMAC = new System.Windows.Forms.ColumnHeader();
      btnGetBridgeInfo = new System.Windows.Forms.Button();
      MACAddressLimiting = new System.Windows.Forms.GroupBox();
      LimitNumAddr = new System.Windows.Forms.Label();
      NumOfBridgedAddrs = new System.Windows.Forms.ComboBox();
      ChkBoxLimitEnable = new System.Windows.Forms.CheckBox();
      SAAddressLearning = new System.Windows.Forms.GroupBox();
      ChkBoxLearningDisable = new System.Windows.Forms.CheckBox();
      BridgedAddrAging = new System.Windows.Forms.GroupBox();
      RemoteAgedOutMinutes = new System.Windows.Forms.Label();
      NumOfMinsAgingOut4RemoteBridgeAddr = new System.Windows.Forms.TextBox();
      RemoteBridgedAddrAgedOut = new System.Windows.Forms.Label();
      ChkBAgingOverrideDefault = new System.Windows.Forms.CheckBox();
      LocalBridgedAddrAgedOut = new System.Windows.Forms.Label();
      NumOfMinsAgingOut4LocalBridgeAddr = new System.Windows.Forms.TextBox();
      LocalAgedOutMinutes = new System.Windows.Forms.Label();
      StaInactiveConfig = new System.Windows.Forms.GroupBox();
      ChkBoxSendIndEnable = new System.Windows.Forms.CheckBox();
      InactiveExpirySeconds = new System.Windows.Forms.Label();
      NumOfInactiveExpiryTime = new System.Windows.Forms.TextBox();
      InactiveExpiryTimeLabel = new System.Windows.Forms.Label();
            this.EnableVlanTagMME = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.indicateVlanPriority = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.indicateVlanID = new System.Windows.Forms.TextBox();
            MACAddressLimiting.SuspendLayout();
      SAAddressLearning.SuspendLayout();
      BridgedAddrAging.SuspendLayout();
      StaInactiveConfig.SuspendLayout();
      SuspendLayout();
      // 
      // lblBrgInfoStation
      // 
      lblBrgInfoStation.Location = new System.Drawing.Point(32, 64);
      lblBrgInfoStation.Name = "lblBrgInfoStation";
      lblBrgInfoStation.Size = new System.Drawing.Size(112, 24);
      lblBrgInfoStation.TabIndex = 17;
      lblBrgInfoStation.Text = "Select Station";
      // 
      // cmbBrgInfoStation
      // 
      cmbBrgInfoStation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      cmbBrgInfoStation.Location = new System.Drawing.Point(32, 96);
      cmbBrgInfoStation.Name = "cmbBrgInfoStation";
      cmbBrgInfoStation.Size = new System.Drawing.Size(112, 21);
      cmbBrgInfoStation.TabIndex = 16;
      cmbBrgInfoStation.DropDown += new System.EventHandler(this.cmbBrgInfoStation_DropDown);
      cmbBrgInfoStation.SelectionChangeCommitted += new System.EventHandler(this.cmbBrgInfoStation_SelectionChangeCommitted);
      // 
      // lblNumBrgDest
      // 
      lblNumBrgDest.Location = new System.Drawing.Point(32, 200);
      lblNumBrgDest.Name = "lblNumBrgDest";
      lblNumBrgDest.Size = new System.Drawing.Size(166, 24);
      lblNumBrgDest.TabIndex = 15;
      lblNumBrgDest.Text = "Number of Bridged Destinations";
      // 
      // lblLocalTEI
      // 
      lblLocalTEI.Location = new System.Drawing.Point(160, 64);
      lblLocalTEI.Name = "lblLocalTEI";
      lblLocalTEI.Size = new System.Drawing.Size(112, 24);
      lblLocalTEI.TabIndex = 14;
      lblLocalTEI.Text = "Local TEI";
      // 
      // lblBrgInfoStatus
      // 
      lblBrgInfoStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      lblBrgInfoStatus.Location = new System.Drawing.Point(32, 272);
      lblBrgInfoStatus.Name = "lblBrgInfoStatus";
      lblBrgInfoStatus.Size = new System.Drawing.Size(242, 64);
      lblBrgInfoStatus.TabIndex = 13;
      lblBrgInfoStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // txtNumBrgDest
      // 
      txtNumBrgDest.Location = new System.Drawing.Point(32, 232);
      txtNumBrgDest.Name = "txtNumBrgDest";
      txtNumBrgDest.ReadOnly = true;
      txtNumBrgDest.Size = new System.Drawing.Size(114, 20);
      txtNumBrgDest.TabIndex = 12;
      txtNumBrgDest.Text = "0";
      // 
      // txtLocalTEI
      // 
      txtLocalTEI.Location = new System.Drawing.Point(160, 96);
      txtLocalTEI.Name = "txtLocalTEI";
      txtLocalTEI.ReadOnly = true;
      txtLocalTEI.Size = new System.Drawing.Size(114, 20);
      txtLocalTEI.TabIndex = 11;
      txtLocalTEI.Text = "TEI";
      // 
      // lstBrgInfo
      // 
      lstBrgInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            colBrgMAC});
      lstBrgInfo.GridLines = true;
      lstBrgInfo.Location = new System.Drawing.Point(296, 24);
      lstBrgInfo.Name = "lstBrgInfo";
      lstBrgInfo.Size = new System.Drawing.Size(120, 416);
      lstBrgInfo.Sorting = System.Windows.Forms.SortOrder.Ascending;
      lstBrgInfo.TabIndex = 10;
      lstBrgInfo.View = System.Windows.Forms.View.Details;
      // 
      // colBrgMAC
      // 
      colBrgMAC.Text = "Bridged MAC Address";
      colBrgMAC.Width = 199;
      // 
      // btnGetBridgeInfo
      // 
      btnGetBridgeInfo.Location = new System.Drawing.Point(32, 144);
      btnGetBridgeInfo.Name = "btnGetBridgeInfo";
      btnGetBridgeInfo.Size = new System.Drawing.Size(114, 32);
      btnGetBridgeInfo.TabIndex = 9;
      btnGetBridgeInfo.Text = "Refresh";
      btnGetBridgeInfo.Click += new System.EventHandler(this.btnGetBridgeInfo_Click);
      // 
      // MACAddressLimiting
      // 
      MACAddressLimiting.Controls.Add(LimitNumAddr);
      MACAddressLimiting.Controls.Add(NumOfBridgedAddrs);
      MACAddressLimiting.Controls.Add(ChkBoxLimitEnable);
      MACAddressLimiting.Location = new System.Drawing.Point(448, 20);
      MACAddressLimiting.Name = "MACAddressLimiting";
      MACAddressLimiting.Size = new System.Drawing.Size(270, 96);
      MACAddressLimiting.TabIndex = 38;
      MACAddressLimiting.TabStop = false;
      MACAddressLimiting.Text = "MAC Address Limiting";
      // 
      // LimitNumAddr
      // 
      LimitNumAddr.Enabled = false;
      LimitNumAddr.Location = new System.Drawing.Point(144, 56);
      LimitNumAddr.Name = "LimitNumAddr";
      LimitNumAddr.Size = new System.Drawing.Size(120, 32);
      LimitNumAddr.TabIndex = 37;
      // 
      // NumOfBridgedAddrs
      // 
      NumOfBridgedAddrs.Enabled = false;
      NumOfBridgedAddrs.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
      NumOfBridgedAddrs.Location = new System.Drawing.Point(16, 64);
      NumOfBridgedAddrs.MaxLength = 2;
      NumOfBridgedAddrs.Name = "NumOfBridgedAddrs";
      NumOfBridgedAddrs.Size = new System.Drawing.Size(121, 21);
      NumOfBridgedAddrs.TabIndex = 36;
      NumOfBridgedAddrs.Text = "0";
      this.NumOfBridgedAddrs.SelectedIndexChanged += new System.EventHandler(this.NumOfBridgedAddrs_SelectedIndexChanged);
      this.NumOfBridgedAddrs.LostFocus += new System.EventHandler(this.NumOfBridgedAddrs_LostFocus);
      // 
      // ChkBoxLimitEnable
      // 
      ChkBoxLimitEnable.Location = new System.Drawing.Point(16, 24);
      ChkBoxLimitEnable.Name = "ChkBoxLimitEnable";
      ChkBoxLimitEnable.Size = new System.Drawing.Size(120, 24);
      ChkBoxLimitEnable.TabIndex = 35;
      ChkBoxLimitEnable.Text = "Limiting Enable";
      ChkBoxLimitEnable.CheckedChanged += new System.EventHandler(this.ChkBoxLimitEnable_CheckedChanged);
      // 
      // SAAddressLearning
      // 
      SAAddressLearning.Controls.Add(ChkBoxLearningDisable);
      SAAddressLearning.Location = new System.Drawing.Point(448, 128);
      SAAddressLearning.Name = "SAAddressLearning";
      SAAddressLearning.Size = new System.Drawing.Size(270, 60);
      SAAddressLearning.TabIndex = 47;
      SAAddressLearning.TabStop = false;
      SAAddressLearning.Text = "Source MAC Address Learning";
      // 
      // ChkBoxLearningDisable
      // 
      ChkBoxLearningDisable.Checked = true;
      ChkBoxLearningDisable.Location = new System.Drawing.Point(16, 24);
      ChkBoxLearningDisable.Name = "ChkBoxLearningDisableOnMasterHost";
      ChkBoxLearningDisable.Size = new System.Drawing.Size(240, 24);
      ChkBoxLearningDisable.TabIndex = 48;
      ChkBoxLearningDisable.Text = "Learning Disable On Master Host";
      ChkBoxLearningDisable.CheckedChanged += new System.EventHandler(this.ChkBoxLearningDisable_CheckedChanged);
      // 
      // BridgedAddrAging
      // 
      BridgedAddrAging.Controls.Add(RemoteAgedOutMinutes);
      BridgedAddrAging.Controls.Add(NumOfMinsAgingOut4RemoteBridgeAddr);
      BridgedAddrAging.Controls.Add(RemoteBridgedAddrAgedOut);
      BridgedAddrAging.Controls.Add(ChkBAgingOverrideDefault);
      BridgedAddrAging.Controls.Add(LocalBridgedAddrAgedOut);
      BridgedAddrAging.Controls.Add(NumOfMinsAgingOut4LocalBridgeAddr);
      BridgedAddrAging.Controls.Add(LocalAgedOutMinutes);
      BridgedAddrAging.Location = new System.Drawing.Point(448, 196);
      BridgedAddrAging.Name = "BridgedAddrAging";
      BridgedAddrAging.Size = new System.Drawing.Size(272, 136);
      BridgedAddrAging.TabIndex = 39;
      BridgedAddrAging.TabStop = false;
      BridgedAddrAging.Text = "Bridged Address Aging";
      // 
      // RemoteAgedOutMinutes
      // 
      RemoteAgedOutMinutes.Enabled = false;
      RemoteAgedOutMinutes.Location = new System.Drawing.Point(216, 104);
      RemoteAgedOutMinutes.Name = "RemoteAgedOutMinutes";
      RemoteAgedOutMinutes.Size = new System.Drawing.Size(48, 23);
      RemoteAgedOutMinutes.TabIndex = 38;
      RemoteAgedOutMinutes.Text = "Minutes";
      // 
      // NumOfMinsAgingOut4RemoteBridgeAddr
      // 
      NumOfMinsAgingOut4RemoteBridgeAddr.Enabled = false;
      NumOfMinsAgingOut4RemoteBridgeAddr.Location = new System.Drawing.Point(128, 96);
      NumOfMinsAgingOut4RemoteBridgeAddr.MaxLength = 4;
      NumOfMinsAgingOut4RemoteBridgeAddr.Name = "NumOfMinsAgingOut4RemoteBridgeAddr";
      NumOfMinsAgingOut4RemoteBridgeAddr.Size = new System.Drawing.Size(88, 20);
      NumOfMinsAgingOut4RemoteBridgeAddr.TabIndex = 37;
      NumOfMinsAgingOut4RemoteBridgeAddr.Text = "";
      NumOfMinsAgingOut4RemoteBridgeAddr.LostFocus += new System.EventHandler(this.NumOfMinsAgingOut4RemoteBridgeAddr_LostFocus);
      NumOfMinsAgingOut4RemoteBridgeAddr.TextChanged += new System.EventHandler(this.NumOfMinsAgingOut4RemoteBridgeAddr_TextChanged);
      NumOfMinsAgingOut4RemoteBridgeAddr.KeyPress += this.NumOfMinsAgingOut4RemoteBridgeAddr_KeyPress;
      // 
      // RemoteBridgedAddrAgedOut
      // 
      RemoteBridgedAddrAgedOut.Enabled = false;
      RemoteBridgedAddrAgedOut.Location = new System.Drawing.Point(24, 96);
      RemoteBridgedAddrAgedOut.Name = "RemoteBridgedAddrAgedOut";
      RemoteBridgedAddrAgedOut.Size = new System.Drawing.Size(96, 32);
      RemoteBridgedAddrAgedOut.TabIndex = 36;
      RemoteBridgedAddrAgedOut.Text = "Remote Bridged Table Aging";
      // 
      // ChkBAgingOverrideDefault
      // 
      ChkBAgingOverrideDefault.Location = new System.Drawing.Point(16, 24);
      ChkBAgingOverrideDefault.Name = "ChkBAgingOverrideDefault";
      ChkBAgingOverrideDefault.Size = new System.Drawing.Size(120, 24);
      ChkBAgingOverrideDefault.TabIndex = 35;
      ChkBAgingOverrideDefault.Text = "Override Default";
      ChkBAgingOverrideDefault.CheckedChanged += new System.EventHandler(this.ChkBAgingOverrideDefault_CheckedChanged);
      // 
      // LocalBridgedAddrAgedOut
      // 
      LocalBridgedAddrAgedOut.Enabled = false;
      LocalBridgedAddrAgedOut.Location = new System.Drawing.Point(24, 56);
      LocalBridgedAddrAgedOut.Name = "LocalBridgedAddrAgedOut";
      LocalBridgedAddrAgedOut.Size = new System.Drawing.Size(96, 32);
      LocalBridgedAddrAgedOut.TabIndex = 9;
      LocalBridgedAddrAgedOut.Text = "Local Bridged Table Aging";
      // 
      // NumOfMinsAgingOut4LocalBridgeAddr
      // 
      NumOfMinsAgingOut4LocalBridgeAddr.Enabled = false;
      NumOfMinsAgingOut4LocalBridgeAddr.Location = new System.Drawing.Point(128, 56);
      NumOfMinsAgingOut4LocalBridgeAddr.MaxLength = 4;
      NumOfMinsAgingOut4LocalBridgeAddr.Name = "NumOfMinsAgingOut4LocalBridgeAddr";
      NumOfMinsAgingOut4LocalBridgeAddr.Size = new System.Drawing.Size(88, 20);
      NumOfMinsAgingOut4LocalBridgeAddr.TabIndex = 7;
      NumOfMinsAgingOut4LocalBridgeAddr.Text = "";
      NumOfMinsAgingOut4LocalBridgeAddr.LostFocus += new System.EventHandler(this.NumOfMinsAgingOut4LocalBridgeAddr_LostFocus);
      NumOfMinsAgingOut4LocalBridgeAddr.TextChanged += new System.EventHandler(this.NumOfMinsAgingOut4LocalBridgeAddr_TextChanged);
      NumOfMinsAgingOut4LocalBridgeAddr.KeyPress += this.NumOfMinsAgingOut4LocalBridgeAddr_KeyPress;
      // 
      // LocalAgedOutMinutes
      // 
      LocalAgedOutMinutes.Enabled = false;
      LocalAgedOutMinutes.Location = new System.Drawing.Point(216, 64);
      LocalAgedOutMinutes.Name = "LocalAgedOutMinutes";
      LocalAgedOutMinutes.Size = new System.Drawing.Size(48, 23);
      LocalAgedOutMinutes.TabIndex = 8;
      LocalAgedOutMinutes.Text = "Minutes";
      // 
      // StaInactiveConfig
      // 
      StaInactiveConfig.Controls.Add(ChkBoxSendIndEnable);
      StaInactiveConfig.Controls.Add(InactiveExpirySeconds);
      StaInactiveConfig.Controls.Add(NumOfInactiveExpiryTime);
      StaInactiveConfig.Controls.Add(InactiveExpiryTimeLabel);
      StaInactiveConfig.Location = new System.Drawing.Point(448, 348);
      StaInactiveConfig.Name = "StaInactiveConfig";
      StaInactiveConfig.Size = new System.Drawing.Size(272, 96);
      StaInactiveConfig.TabIndex = 40;
      StaInactiveConfig.TabStop = false;
      StaInactiveConfig.Text = "Slave Offline Detection";
      // 
      // ChkBoxSendIndEnable
      // 
      ChkBoxSendIndEnable.Location = new System.Drawing.Point(16, 32);
      ChkBoxSendIndEnable.Name = "ChkBoxSendIndEnable";
      ChkBoxSendIndEnable.Size = new System.Drawing.Size(168, 24);
      ChkBoxSendIndEnable.TabIndex = 4;
      ChkBoxSendIndEnable.Text = "Send Slave Expiry Indicator";
      // 
      // InactiveExpirySeconds
      // 
      InactiveExpirySeconds.Location = new System.Drawing.Point(208, 64);
      InactiveExpirySeconds.Name = "InactiveExpirySeconds";
      InactiveExpirySeconds.Size = new System.Drawing.Size(48, 23);
      InactiveExpirySeconds.TabIndex = 3;
      InactiveExpirySeconds.Text = "Seconds";
      InactiveExpirySeconds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // NumOfInactiveExpiryTime
      // 
      NumOfInactiveExpiryTime.Location = new System.Drawing.Point(120, 64);
      NumOfInactiveExpiryTime.MaxLength = 5;
      NumOfInactiveExpiryTime.Name = "NumOfInactiveExpiryTime";
      NumOfInactiveExpiryTime.Size = new System.Drawing.Size(88, 20);
      NumOfInactiveExpiryTime.TabIndex = 2;
      NumOfInactiveExpiryTime.Text = "";
      NumOfInactiveExpiryTime.LostFocus += new System.EventHandler(this.NumOfInactiveExpiryTime_LostFocus);
      NumOfInactiveExpiryTime.KeyPress += this.NumOfInactiveExpiryTime_KeyPress;
      NumOfInactiveExpiryTime.TextChanged += new System.EventHandler(this.NumOfInactiveExpiryTime_TextChanged);
      // 
      // InactiveExpiryTimeLabel
      // 
      InactiveExpiryTimeLabel.Location = new System.Drawing.Point(8, 64);
      InactiveExpiryTimeLabel.Name = "InactiveExpiryTimeLabel";
      InactiveExpiryTimeLabel.Size = new System.Drawing.Size(96, 23);
      InactiveExpiryTimeLabel.TabIndex = 1;
      InactiveExpiryTimeLabel.Text = "Slave Expiry Time";
      InactiveExpiryTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
            // EnableVlanTagMME
            // 
            this.EnableVlanTagMME.Location = new System.Drawing.Point(32, 352);
            this.EnableVlanTagMME.Name = "EnableVlanTagMME";
            this.EnableVlanTagMME.Size = new System.Drawing.Size(160, 24);
            this.EnableVlanTagMME.TabIndex = 41;
            this.EnableVlanTagMME.Text = "Enable Vlan Tag MME";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 384);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 16);
            this.label1.TabIndex = 42;
            this.label1.Text = "Indicate MME Vlan Tag";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(32, 408);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 43;
            this.label2.Text = "Priority";
            // 
            // indicateVlanPriority
            // 
            this.indicateVlanPriority.Location = new System.Drawing.Point(80, 408);
            this.indicateVlanPriority.Name = "indicateVlanPriority";
            this.indicateVlanPriority.Size = new System.Drawing.Size(40, 20);
            this.indicateVlanPriority.TabIndex = 44;
            this.indicateVlanPriority.Text = "0";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(136, 408);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 45;
            this.label3.Text = "VlanID";
            // 
            // indicateVlanID
            // 
            this.indicateVlanID.Location = new System.Drawing.Point(184, 408);
            this.indicateVlanID.Name = "indicateVlanID";
            this.indicateVlanID.Size = new System.Drawing.Size(48, 20);
            this.indicateVlanID.TabIndex = 46;
            this.indicateVlanID.Text = "0";
            // 
      // Base_BridgeInformationTab
      // 
      this.Controls.Add(this.indicateVlanID);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.indicateVlanPriority);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
            this.Controls.Add(this.EnableVlanTagMME);
            this.Controls.Add(StaInactiveConfig);
            this.Controls.Add(BridgedAddrAging);
            this.Controls.Add(MACAddressLimiting);
            this.Controls.Add(SAAddressLearning);
            this.Controls.Add(lblBrgInfoStation);
            this.Controls.Add(cmbBrgInfoStation);
            this.Controls.Add(lblNumBrgDest);
            this.Controls.Add(lblLocalTEI);
            this.Controls.Add(lblBrgInfoStatus);
            this.Controls.Add(txtNumBrgDest);
            this.Controls.Add(txtLocalTEI);
            this.Controls.Add(lstBrgInfo);
            this.Controls.Add(btnGetBridgeInfo);
      Location = new System.Drawing.Point(24, 64);
      Name = "Base_BridgeInformationTab";
      Size = new System.Drawing.Size(784, 458);
      MACAddressLimiting.ResumeLayout(false);
      SAAddressLearning.ResumeLayout(true);
      BridgedAddrAging.ResumeLayout(false);
      StaInactiveConfig.ResumeLayout(false);
      ResumeLayout(false);

    }
    #endregion

    #region UI Events

    private void cmbBrgInfoStation_SelectionChangeCommitted(object pSourceObject, System.EventArgs pEventArg)
    {
      // SelectionChangeCommitted fires only when the user commits a choice, not when code sets
      // SelectedIndex. The event code is 1, and the name string carries the suffix
      // "_SelectedIndexChanged" even so.
      CustomEventArgs lEventArg = new CustomEventArgs((uint) tEventType.eBridgeInfoStation, this.cmbBrgInfoStation.Name + "_SelectedIndexChanged");
      if (null != OnEventNotification) 
        OnEventNotification(pSourceObject, lEventArg );
    }
    private void btnGetBridgeInfo_Click(object pSourceObject, System.EventArgs pEventArg)
    {
      // A Refresh click is reported as code 2 with the name "btnGetBridgeInfo_Click".
      CustomEventArgs lEventArg =  new CustomEventArgs((uint) tEventType.eGetBridgeInfo, this.btnGetBridgeInfo.Name + "_Click");
      if (null != OnEventNotification) 
        OnEventNotification(pSourceObject, lEventArg );
    }
    private void ChkBoxLimitEnable_CheckedChanged(object pSourceObject, System.EventArgs pEventArg)
    {
      // Turning limiting off disables the count and resets it to "0". Turning it on enables the
      // count and starts it at "1".
      if(false == ChkBoxLimitEnable.Checked){
        this.NumOfBridgedAddrs.Enabled = false;
        this.LimitNumAddr.Enabled = false;
        this.NumOfBridgedAddrs.Text = "0";
      }
      else{
        this.NumOfBridgedAddrs.Enabled = true;
        this.LimitNumAddr.Enabled = true;
        this.NumOfBridgedAddrs.Text = "1";
      }
    }
    /// <summary>
    /// The list offers 0 to 8 and up to 64 may be typed in. Text that is not a whole number goes
    /// back to 0 and a count above 64 becomes 64.
    /// </summary>
    private void NumOfBridgedAddrs_LostFocus(object pSourceObject, System.EventArgs pEventArg)
    {
      // MaxLength 2 caps typing at two characters. "12" stays as typed, "70" becomes "64", and "",
      // "ab" or "-1" (which fails uint parsing) become "0".
      uint lCount;
      if (!uint.TryParse(NumOfBridgedAddrs.Text, out lCount))
        NumOfBridgedAddrs.Text = "0";
      else if (lCount > 64)
        NumOfBridgedAddrs.Text = "64";
    }
    private void NumOfBridgedAddrs_SelectedIndexChanged(object pSourceObject, System.EventArgs pEventArg)
    {
      // The list items 0 to 8 all parse and none is above 64, so a pick from the list always
      // passes this check unchanged.
      NumOfBridgedAddrs_LostFocus(pSourceObject, pEventArg);
    }
    private void ChkBoxLearningDisable_CheckedChanged(object pSourceObject, System.EventArgs pEventArg)
    {

    }    

    private void NumOfMinsAgingOut4LocalBridgeAddr_LostFocus(object pSourceObject, System.EventArgs pEventArg)
    {
      // This fires on every focus loss, whether or not the text changed, and reports code 3 with a
      // "_TextChanged" suffix.
      CustomEventArgs lEventArg =  new CustomEventArgs((uint) tEventType.eLocalBridgeAgeTime,this.NumOfMinsAgingOut4LocalBridgeAddr.Name + "_TextChanged");
      if (null != OnEventNotification) 
        OnEventNotification(pSourceObject, lEventArg );
    }
    
    private void NumOfMinsAgingOut4RemoteBridgeAddr_LostFocus(object pSourceObject, System.EventArgs pEventArg)
    {
      // This is the remote twin of the local handler above: code 4, raised on every focus loss.
      CustomEventArgs lEventArg =  new CustomEventArgs((uint) tEventType.eRemoteBridgeAgeTime,this.NumOfMinsAgingOut4RemoteBridgeAddr.Name + "_TextChanged");
      if (null != OnEventNotification) 
        OnEventNotification(pSourceObject, lEventArg );
    }

    /// <summary>
    /// The two labels, two boxes and two unit labels are switched together. Unchecking leaves any
    /// typed minutes in the boxes.
    /// </summary>
    private void ChkBAgingOverrideDefault_CheckedChanged(object pSourceObject, System.EventArgs pEventArg)
    {
      if(false == ChkBAgingOverrideDefault.Checked){
        this.LocalBridgedAddrAgedOut.Enabled = false;
        this.RemoteBridgedAddrAgedOut.Enabled = false;
        this.NumOfMinsAgingOut4LocalBridgeAddr.Enabled = false;
        this.NumOfMinsAgingOut4RemoteBridgeAddr.Enabled = false;
        this.LocalAgedOutMinutes.Enabled = false;
        this.RemoteAgedOutMinutes.Enabled = false;
      }
      else{
        this.LocalBridgedAddrAgedOut.Enabled = true;
        this.RemoteBridgedAddrAgedOut.Enabled = true;
        this.NumOfMinsAgingOut4LocalBridgeAddr.Enabled = true;
        this.NumOfMinsAgingOut4RemoteBridgeAddr.Enabled = true;
        this.LocalAgedOutMinutes.Enabled = true;
        this.RemoteAgedOutMinutes.Enabled = true;
      }
    }    

    private void NumOfMinsAgingOut4RemoteBridgeAddr_TextChanged(object pSourceObject, System.EventArgs pEventArg)
    {
      try 
      {
        // The parse only validates, and its result is discarded. NumberStyles.Integer allows
        // surrounding spaces and a leading sign. "+5" is kept, but "12a" or "-5" clears the whole
        // box, not just the last character.
        uint test = uint.Parse(NumOfMinsAgingOut4RemoteBridgeAddr.Text, System.Globalization.NumberStyles.Integer);
      }
      catch (Exception) 
      {
        NumOfMinsAgingOut4RemoteBridgeAddr.Text = string.Empty;
      }
    }

    private void NumOfMinsAgingOut4LocalBridgeAddr_TextChanged(object pSourceObject, System.EventArgs pEventArg)
    {
      try 
      {
        uint test = uint.Parse(NumOfMinsAgingOut4LocalBridgeAddr.Text, System.Globalization.NumberStyles.Integer);
      }
      catch (Exception) 
      {
        NumOfMinsAgingOut4LocalBridgeAddr.Text = string.Empty;
      }
    }

    private void NumOfMinsAgingOut4RemoteBridgeAddr_KeyPress(object pSender, KeyPressEventArgs pEventArgs)
    {
      // Pressing Enter in an empty box fills in 4 minutes. The new text passes the TextChanged
      // check, and no notification is raised until the box loses focus.
      if ( (pEventArgs.KeyChar == (char) Keys.Return) && (NumOfMinsAgingOut4RemoteBridgeAddr.Text.Length == 0) )
      {
        uint minutes = 4;
        NumOfMinsAgingOut4RemoteBridgeAddr.Text = string.Format("{0}", minutes);
      }
    }

    private void NumOfMinsAgingOut4LocalBridgeAddr_KeyPress(object pSender, KeyPressEventArgs pEventArgs)
    {
      // The local default is 15 minutes. It is filled only when the box is empty, so Enter never
      // overwrites a typed value.
      if ( (pEventArgs.KeyChar == (char) Keys.Return) && NumOfMinsAgingOut4LocalBridgeAddr.Text.Length == 0)
      {
        uint minutes = 15;
        NumOfMinsAgingOut4LocalBridgeAddr.Text = string.Format("{0}", minutes);
      }
    }

    private void cmbBrgInfoStation_DropDown(object pSourceObject, System.EventArgs pEventArg)
    {
      // This is raised as the list opens, before the user can pick, with code 5. The name string
      // reuses the "_SelectedIndexChanged" suffix.
      CustomEventArgs lEventArg =  new CustomEventArgs((uint) tEventType.eCmboOnDropDown,this.cmbBrgInfoStation.Name + "_SelectedIndexChanged");
      if (null != OnEventNotification) 
        OnEventNotification(pSourceObject, lEventArg );
    }

    private void NumOfInactiveExpiryTime_TextChanged(object pSourceObject, System.EventArgs pEventArg)
    {
      try 
      {
        // MaxLength 5 keeps typed values at or below 99999, well inside uint, so only non-numeric
        // text is cleared here.
        uint test = uint.Parse(NumOfInactiveExpiryTime.Text, System.Globalization.NumberStyles.Integer);
      }
      catch (Exception) 
      {
        NumOfInactiveExpiryTime.Text = string.Empty;
      }
    }

    private void NumOfInactiveExpiryTime_KeyPress(object pSender, KeyPressEventArgs pEventArgs)
    {
      if ( (pEventArgs.KeyChar == (char) Keys.Return) && (NumOfInactiveExpiryTime.Text.Length == 0) )
      {
        // Pressing Enter in an empty expiry box fills in 300 seconds.
        uint seconds = 300;
        NumOfInactiveExpiryTime.Text = string.Format("{0}", seconds);
      }
    }
     
    private void NumOfInactiveExpiryTime_LostFocus(object pSourceObject, System.EventArgs pEventArg)
    {
      // Reports code 6 on every focus loss from the expiry box.
      CustomEventArgs lEventArg =  new CustomEventArgs((uint) tEventType.eStaInactiveExpiryTime, this.NumOfInactiveExpiryTime.Name + "_TextChanged");
      if (null != OnEventNotification) 
        OnEventNotification(pSourceObject, lEventArg );
    }



    #endregion

    #region Events Definitions

    /// <summary>
    /// Lets derived classes raise the same event with their own arguments, using the same null
    /// guard as the handlers above.
    /// </summary>
    protected void raise_OnEventNotification(object pSourceObject, System.EventArgs pEventArgs){
      if (null != OnEventNotification) 
        OnEventNotification(pSourceObject,pEventArgs);
    }
    #endregion

  }
  #endregion
}
