/*
 * A Windows Forms user control that lays out the device configuration panel: device
 * personalization fields, MDU options, prescaler file, PIB file buttons and the reset and default
 * buttons. It carries out none of the button actions itself. Each click handler wraps a fixed
 * numeric code and a "<name>_Click" text in a CustomEventArgs and raises OnEventNotification, so
 * the hosting code decides what to do. Changes in the embedded mitigation control are passed on
 * through OnMNNMitigationValueChanged. Tone mask and sync reference combo texts are handed out as
 * unmanaged ANSI pointers: tone mask texts are built from ToneMasks names and kept in a static
 * cache, while sync reference texts come from a native export.
 */
namespace FunctionalTabs
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Security;

  using SynoRel;

  /// <summary>
  /// ForInitializingToneMaskComboBoxNative turns these member names into combo texts by dropping
  /// their first two characters and replacing underscores with spaces, so renaming a member changes
  /// what the user sees. For example, value 1 becomes "ToneMask 5 to 10 14 to 23".
  /// </summary>
  public enum ToneMasks
  {
    enDefault_ToneMask = 0,
    enToneMask_5_to_10_14_to_23 = 1
  }

  public class Base_DeviceConfigurationTab : System.Windows.Forms.UserControl
  {    
    /// <summary>
    /// The Designer code adds nothing to this container, so it stays null and Dispose skips it.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// The controls are public so the hosting code can read and write their values directly.
    /// </summary>
    public System.Windows.Forms.GroupBox groupBox18;
    public System.Windows.Forms.GroupBox grpCommunicationMdm;
    public System.Windows.Forms.RadioButton rdCoaxOnly;
    public System.Windows.Forms.RadioButton rdPowerLine;
    public System.Windows.Forms.GroupBox MDUconfiguration;
    public System.Windows.Forms.RadioButton MDUslave;
    public System.Windows.Forms.RadioButton MDUmaster;
    public System.Windows.Forms.CheckBox EnableMDU;
    public System.Windows.Forms.CheckBox chkConfigCommitToNVRAM;
    public System.Windows.Forms.TextBox PrescalerFile;
    public System.Windows.Forms.Label label17;
    public System.Windows.Forms.GroupBox groupBox37;
    public System.Windows.Forms.TextBox txtUserHFID;
    public System.Windows.Forms.Label lblUserHFID;
    public System.Windows.Forms.Label label25;
    public System.Windows.Forms.TextBox PIBNetPassword;
    public System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox MACAddress;
    public System.Windows.Forms.CheckBox chkForceCommit;
    public System.Windows.Forms.CheckBox chkDisableHostAction;
        public System.Windows.Forms.Button btnResetDevice;
        public System.Windows.Forms.GroupBox groupBox26;
        public System.Windows.Forms.Button btnFactoryDefaults;
        public System.Windows.Forms.Label lblSNID;
        public System.Windows.Forms.TextBox txtSNID;
        public System.Windows.Forms.ComboBox cmbMduSdramSize;
        public System.Windows.Forms.Label lblMduSdramSize;
    public System.Windows.Forms.Button btnDefaults;
    public System.Windows.Forms.Button btnLoadOpImg;
    public System.Windows.Forms.Button btnOpenPIBFile;
    public System.Windows.Forms.Button btnSavePIBFile;
        public System.Windows.Forms.Button btnWritePIB;
        public System.Windows.Forms.CheckBox chkDoNotReboot;
        public System.Windows.Forms.CheckBox chkLegacyUpgrade;
        public System.Windows.Forms.Button btnReadPIB;
        public System.Windows.Forms.Button btnPrescalerBrowse;
        public System.Windows.Forms.Button btnPrescalerSave;

        /// <summary>
        /// InitializeComponent creates this control. InitializeComponentEx then forces it enabled
        /// and visible.
        /// </summary>
        public MNNMitigationControl mnnMitigationControl;

        public CheckBox chkBlockMME;
        public CheckBox chkMmePrecedenceOverData;
    public CheckBox chkEmptyMDIO;
    public Label pibVerLabel;
    public TextBox pibVerValue;
    public Label lblAuthUpdate;
    public TextBox txtSNIDValue;
    public Label lblSnid;
    public GroupBox grpTxSelect;
    public ComboBox cbConnectionId;
    public Button btnDisableTx;
    public CheckBox chkSkipLSSetCkbit;

    public delegate void DelegateMNNMitigationValueChange( object pSourceObject, EventArgs pEventArgs );
    /// <summary>
    /// This is the backing delegate for OnMNNMitigationValueChanged. It is null while nobody is
    /// subscribed, so the forwarding handler checks it before calling.
    /// </summary>
    private DelegateMNNMitigationValueChange OnMNNMitigationValueChanged_ = null;
    public event DelegateMNNMitigationValueChange OnMNNMitigationValueChanged
    {
        add
        {
            OnMNNMitigationValueChanged_ += value;
        }
        remove
        {
            OnMNNMitigationValueChanged_ -= value;
        }
    }

    public delegate void EventNotification( object pSourceObject, EventArgs pEventArgs );
    /// <summary>
    /// This is the backing delegate for OnEventNotification. Each click handler and
    /// HandlingBtnWriteSFLD_Click checks it for null before raising it.
    /// </summary>
    private EventNotification OnEventNotification_ = null; 
    public event EventNotification OnEventNotification
    {
        add
        {
            OnEventNotification_ += value;
        }
        remove
        {
            OnEventNotification_ -= value;
        }
    }

    public Base_DeviceConfigurationTab()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
            // This call must follow InitializeComponent, because mnnMitigationControl is null
            // until the Designer code creates it.
            InitializeComponentEx();
    }

        void InitializeComponentEx()
        {
            mnnMitigationControl.Enabled = true;
            mnnMitigationControl.Visible = true;
        }

 

    private void btnPrescalerBrowse_Click(object sender, System.EventArgs e)
    {
      // Code 110 marks the prescaler Browse button. The name comes from the sender, which must be
      // a Control or the cast throws.
      CustomEventArgs lEventArgs = new CustomEventArgs( 110, ( ( Control )sender ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( sender, lEventArgs );
      }
    }
    
    private void btnPrescalerSave_Click(object sender, System.EventArgs e)
    {
      // Code 90 marks the prescaler Save button.
      CustomEventArgs lEventArgs = new CustomEventArgs( 90, ( ( Control )sender ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( sender, lEventArgs );
      }
    }  
        protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
    
    /// <summary>
    /// Each button has its own code: Defaults 10, Reset 20, Factory Defaults 30, Load FW 40, Open
    /// 50, Save 60, Read 70, Write 80. The text is built from the control's name, e.g.
    /// "btnDefaults_Click".
    /// </summary>
    private void btnDefaults_Click( object pSourceObject, EventArgs pEventArgs )
    {
            CustomEventArgs lEventArgs = new CustomEventArgs( 10, ( ( Control )pSourceObject ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( pSourceObject, lEventArgs );
      }
    }
    
    private void btnResetDevice_Click( object pSourceObject, EventArgs pEventArgs )
    {
      CustomEventArgs lEventArgs = new CustomEventArgs( 20, ( ( Control )pSourceObject ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( pSourceObject, lEventArgs );
      }
    }
    
    private void btnFactoryDefaults_Click( object pSourceObject, EventArgs pEventArgs )
    {
      CustomEventArgs lEventArgs = new CustomEventArgs( 30, ( ( Control )pSourceObject ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( pSourceObject, lEventArgs );
      }
    }
    
    private void btnLoadOpImg_Click( object pSourceObject, EventArgs pEventArgs )
    {
      CustomEventArgs lEventArgs = new CustomEventArgs( 40, ( ( Control )pSourceObject ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( pSourceObject, lEventArgs );
      }
    }
    
    private void btnOpenPIBFile_Click( object pSourceObject, EventArgs pEventArgs )
    {
      CustomEventArgs lEventArgs = new CustomEventArgs( 50, ( ( Control )pSourceObject ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( pSourceObject, lEventArgs );
      }
    }
    
    private void btnSavePIBFile_Click( object pSourceObject, EventArgs pEventArgs )
    {
      CustomEventArgs lEventArgs = new CustomEventArgs( 60, ( ( Control )pSourceObject ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( pSourceObject, lEventArgs );
      }
    }
    
    private void btnReadPIB_Click( object pSourceObject, EventArgs pEventArgs )
    {
      CustomEventArgs lEventArgs = new CustomEventArgs( 70, ( ( Control )pSourceObject ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( pSourceObject, lEventArgs );
      }
    }

    private void btnWritePIB_Click( object pSourceObject, EventArgs pEventArgs )
    {
      CustomEventArgs lEventArgs = new CustomEventArgs( 80, ( ( Control )pSourceObject ).Name + "_Click");
      if( OnEventNotification_ != null )
      {
        OnEventNotification_( pSourceObject, lEventArgs );
      }
    }

    /// <summary>
    /// When Enter is pressed in an empty box, the default HFID is filled in. Handled is not set, so
    /// the key still reaches the box.
    /// </summary>
    private void txtUserHFID_KeyPress( object pSender, System.Windows.Forms.KeyPressEventArgs pEventArgs )
    {
        if( pEventArgs.KeyChar == (char)Keys.Enter )
        {
            string lDefaultContent = "Pritebex Enabled Product";
            if( 0 == txtUserHFID.Text.Length ) {
                txtUserHFID.Text = lDefaultContent;
            }
                
        }
    }

    /// <summary>
    /// The same rule runs when focus leaves the box, so the HFID is not left empty once the user
    /// moves on.
    /// </summary>
    private void txtUserHFID_LostFocus( object pSender, System.EventArgs pEventArgs )
    {
      string lDefaultContent = "Pritebex Enabled Product";
      if( 0 == txtUserHFID.Text.Length ) {
        txtUserHFID.Text = lDefaultContent;
      }

    }

    public void DisplaySnid( UInt16 aSnid ) 
    {
        // The value is shown as plain decimal digits, which the txtSNID TextChanged rule accepts.
        txtSNID.Text = aSnid.ToString();
    } 

    /// <summary>
    /// Convert.ToInt16 throws FormatException on text that is not a number and OverflowException
    /// above 32767. With MaxLength 2, typed input can be at most 99, but DisplaySnid can set larger
    /// UInt16 values directly.
    /// </summary>
    public Int16 ConvertSnidText2Number()
    {
        return Convert.ToInt16( txtSNID.Text );
    }

    /// <summary>
    /// MarshalAs U1 gives the bool a one-byte layout for native callers. The label and box are
    /// always shown or hidden together.
    /// </summary>
    public void DisplayMDUStaticSNID( [MarshalAs( UnmanagedType.U1 )] bool aVisibility)
    {
        lblSNID.Visible = aVisibility;
        txtSNID.Visible = aVisibility;
    }

    /// <summary>
    /// Keeps the SNID box readable by ConvertSnidText2Number when the MDU boxes change: anything
    /// but digits, an empty box included, is put back to 0.
    /// </summary>
    protected void txtSNID_TextChanged( object pSender, System.EventArgs pEventArgs )
    {
        // NumberStyles.None rejects signs, spaces and an empty string, so "-1" or "" becomes "0".
        // Setting Text raises this handler again with "0", which parses, so it stops there.
        UInt16 lSnid;
        if( !UInt16.TryParse( txtSNID.Text, System.Globalization.NumberStyles.None, null, out lSnid ) )
        {
            txtSNID.Text = "0";
        }
    }

    /// <summary>
    /// The offset is a whole number of dB and may be negative. A lone minus sign or an empty box
    /// is let through while typing; any other text is put back to 0.
    /// </summary>
    protected void TxPowerOffsetText_TextChanged( object pSender, System.EventArgs pEventArgs )
    {
        // The sender must be a TextBox. AllowLeadingSign keeps "-3" and resets "3a" to "0".
        TextBox lOffsetText = ( TextBox )pSender;
        int lOffset;
        if( lOffsetText.Text.Length > 0 && lOffsetText.Text != "-"
            && !int.TryParse( lOffsetText.Text, System.Globalization.NumberStyles.AllowLeadingSign, null, out lOffset ) )
        {
            lOffsetText.Text = "0";
        }
    }


        private void mnnMitigationControl_OnValueChanged( object pSourceObject, EventArgs pEventArgs )
        {
            // The sender and arguments are passed on unchanged, so subscribers see the mitigation
            // control as the source.
            if( OnMNNMitigationValueChanged_ != null )
            {
                OnMNNMitigationValueChanged_( pSourceObject, pEventArgs );
            }
        }

        /// <summary>
        /// The int is cast to uint unchecked, so a negative n becomes a large value, e.g. -1 becomes
        /// 4294967295. The returned text stays valid for the life of the program.
        /// </summary>
        unsafe public sbyte* ForInitializingToneMaskComboBox( int n ) 
        {
            return ForInitializingToneMaskComboBoxNative( (uint)n ); 
        } 

        unsafe public sbyte* ForInitializingSyncReferenceComboBox( int n ) 
        {
            // The same unchecked cast applies here. The returned text comes from the native
            // export, which decides how long it stays valid.
            return ForInitializingSyncReferenceComboBoxNative( (uint)n );
        }

        public void HandlingBtnWriteSFLD_Click( object pSourceObject, EventArgs pEventArgs, string pControlName )
        {
            // Code 100. The name comes from the caller instead of the sender, so the text is
            // pControlName plus "_Click".
            CustomEventArgs lEventArgs = new CustomEventArgs( 100, pControlName + "_Click");
            if( OnEventNotification_ != null )
            {
                OnEventNotification_( pSourceObject, lEventArgs );
            }
        }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.groupBox18 = new System.Windows.Forms.GroupBox();
      this.mnnMitigationControl = new SynoRel.MNNMitigationControl();
      this.cmbMduSdramSize = new System.Windows.Forms.ComboBox();
      this.lblMduSdramSize = new System.Windows.Forms.Label();
      this.grpCommunicationMdm = new System.Windows.Forms.GroupBox();
      this.rdCoaxOnly = new System.Windows.Forms.RadioButton();
      this.rdPowerLine = new System.Windows.Forms.RadioButton();
      this.MDUconfiguration = new System.Windows.Forms.GroupBox();
      this.chkMmePrecedenceOverData = new System.Windows.Forms.CheckBox();
      this.txtSNID = new System.Windows.Forms.TextBox();
      this.lblSNID = new System.Windows.Forms.Label();
      this.MDUslave = new System.Windows.Forms.RadioButton();
      this.MDUmaster = new System.Windows.Forms.RadioButton();
      this.EnableMDU = new System.Windows.Forms.CheckBox();
      this.chkBlockMME = new System.Windows.Forms.CheckBox();
      this.btnPrescalerBrowse = new System.Windows.Forms.Button();
      this.btnPrescalerSave = new System.Windows.Forms.Button();
      this.PrescalerFile = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.groupBox37 = new System.Windows.Forms.GroupBox();
      this.txtUserHFID = new System.Windows.Forms.TextBox();
      this.lblUserHFID = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.PIBNetPassword = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.MACAddress = new System.Windows.Forms.TextBox();
      this.chkConfigCommitToNVRAM = new System.Windows.Forms.CheckBox();
      this.chkForceCommit = new System.Windows.Forms.CheckBox();
      this.chkDisableHostAction = new System.Windows.Forms.CheckBox();
      this.btnLoadOpImg = new System.Windows.Forms.Button();
      this.btnResetDevice = new System.Windows.Forms.Button();
      this.groupBox26 = new System.Windows.Forms.GroupBox();
      this.pibVerValue = new System.Windows.Forms.TextBox();
      this.pibVerLabel = new System.Windows.Forms.Label();
      this.btnWritePIB = new System.Windows.Forms.Button();
      this.btnReadPIB = new System.Windows.Forms.Button();
      this.btnSavePIBFile = new System.Windows.Forms.Button();
      this.btnOpenPIBFile = new System.Windows.Forms.Button();
      this.chkLegacyUpgrade = new System.Windows.Forms.CheckBox();
      this.chkDoNotReboot = new System.Windows.Forms.CheckBox();
      this.btnFactoryDefaults = new System.Windows.Forms.Button();
      this.btnDefaults = new System.Windows.Forms.Button();
      this.lblAuthUpdate = new System.Windows.Forms.Label();
      this.chkEmptyMDIO = new System.Windows.Forms.CheckBox();
      this.txtSNIDValue = new System.Windows.Forms.TextBox();
      this.lblSnid = new System.Windows.Forms.Label();
      this.grpTxSelect = new System.Windows.Forms.GroupBox();
      this.cbConnectionId = new System.Windows.Forms.ComboBox();
      this.btnDisableTx = new System.Windows.Forms.Button();
      this.chkSkipLSSetCkbit = new System.Windows.Forms.CheckBox();
      this.groupBox18.SuspendLayout();
      this.grpCommunicationMdm.SuspendLayout();
      this.MDUconfiguration.SuspendLayout();
      this.groupBox37.SuspendLayout();
      this.groupBox26.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox18
      // 
      this.groupBox18.Controls.Add(this.mnnMitigationControl);
      this.groupBox18.Controls.Add(this.cmbMduSdramSize);
      this.groupBox18.Controls.Add(this.lblMduSdramSize);
      this.groupBox18.Controls.Add(this.grpCommunicationMdm);
      this.groupBox18.Controls.Add(this.MDUconfiguration);
      this.groupBox18.Controls.Add(this.btnPrescalerBrowse);
      this.groupBox18.Controls.Add(this.btnPrescalerSave);
      this.groupBox18.Controls.Add(this.PrescalerFile);
      this.groupBox18.Controls.Add(this.label17);
      this.groupBox18.Controls.Add(this.groupBox37);
      this.groupBox18.Controls.Add(this.txtSNIDValue);
      this.groupBox18.Controls.Add(this.lblSnid);
      this.groupBox18.Controls.Add(this.cbConnectionId);
      this.groupBox18.Controls.Add(this.btnDisableTx);
      this.groupBox18.Controls.Add(this.grpTxSelect);
      this.groupBox18.Controls.Add(this.chkSkipLSSetCkbit);
      this.groupBox18.Location = new System.Drawing.Point(14, 11);
      this.groupBox18.Name = "groupBox18";
      this.groupBox18.Size = new System.Drawing.Size(754, 376);
      this.groupBox18.TabIndex = 69;
      this.groupBox18.TabStop = false;
      this.groupBox18.Text = "Device Configuration";
      // 
      // mnnMitigationControl
      // 
      this.mnnMitigationControl.Location = new System.Drawing.Point(8, 184);
      this.mnnMitigationControl.Name = "mnnMitigationControl";
      this.mnnMitigationControl.Size = new System.Drawing.Size(184, 176);
      this.mnnMitigationControl.TabIndex = 84;
      this.mnnMitigationControl.OnValueChanged += new SynoRel.MNNMitigationControl.ValueChanged(this.mnnMitigationControl_OnValueChanged);
      // 
      // lblSnid
      // 
      this.lblSnid.Location = new System.Drawing.Point(16, 20);
      this.lblSnid.Name = "lblSnid";
      this.lblSnid.Size = new System.Drawing.Size(88, 16);
      this.lblSnid.Text = "SNID";
      // 
      // txtSNIDValue
      // 
      this.txtSNIDValue.Location = new System.Drawing.Point(112, 16);
      this.txtSNIDValue.Name = "txtSNIDValue";
      this.txtSNIDValue.Size = new System.Drawing.Size(60, 21);
      // 
      // chkSkipLSSetCkbit
      // 
      this.chkSkipLSSetCkbit.Location = new System.Drawing.Point(200, 18);
      this.chkSkipLSSetCkbit.Name = "chkSkipLSSetCkbit";
      this.chkSkipLSSetCkbit.Size = new System.Drawing.Size(136, 16);
      this.chkSkipLSSetCkbit.Text = "Skip LS Set Ckbit";
      // 
      // grpTxSelect
      // 
      this.grpTxSelect.Location = new System.Drawing.Point(584, 80);
      this.grpTxSelect.Name = "grpTxSelect";
      this.grpTxSelect.Size = new System.Drawing.Size(168, 64);
      this.grpTxSelect.Text = "Tx Select";
      // 
      // cbConnectionId
      // 
      this.cbConnectionId.Location = new System.Drawing.Point(592, 104);
      this.cbConnectionId.Name = "cbConnectionId";
      this.cbConnectionId.Size = new System.Drawing.Size(72, 21);
      // 
      // btnDisableTx
      // 
      this.btnDisableTx.Location = new System.Drawing.Point(672, 103);
      this.btnDisableTx.Name = "btnDisableTx";
      this.btnDisableTx.Size = new System.Drawing.Size(72, 23);
      this.btnDisableTx.Text = "Disable Tx";
      // 
      // cmbMduSdramSize
      // 
      this.cmbMduSdramSize.Items.AddRange(new object[] {
                                                          "8 MBytes",
                                                          "16 MBytes",
                                                          "32 MBytes",
                                                          "64 MBytes"});
      this.cmbMduSdramSize.Location = new System.Drawing.Point(664, 320);
      this.cmbMduSdramSize.Name = "cmbMduSdramSize";
      this.cmbMduSdramSize.Size = new System.Drawing.Size(88, 20);
      this.cmbMduSdramSize.TabIndex = 81;
      // 
      // lblMduSdramSize
      // 
      this.lblMduSdramSize.Location = new System.Drawing.Point(584, 320);
      this.lblMduSdramSize.Name = "lblMduSdramSize";
      this.lblMduSdramSize.Size = new System.Drawing.Size(86, 16);
      this.lblMduSdramSize.TabIndex = 82;
      this.lblMduSdramSize.Text = "Select DRAM";
      // 
      // grpCommunicationMdm
      // 
      this.grpCommunicationMdm.Controls.Add(this.rdCoaxOnly);
      this.grpCommunicationMdm.Controls.Add(this.rdPowerLine);
      this.grpCommunicationMdm.Location = new System.Drawing.Point(584, 272);
      this.grpCommunicationMdm.Name = "grpCommunicationMdm";
      this.grpCommunicationMdm.Size = new System.Drawing.Size(168, 40);
      this.grpCommunicationMdm.TabIndex = 76;
      this.grpCommunicationMdm.TabStop = false;
      this.grpCommunicationMdm.Text = "Communication Medium";
      // 
      // rdCoaxOnly
      // 
      this.rdCoaxOnly.Location = new System.Drawing.Point(88, 16);
      this.rdCoaxOnly.Name = "rdCoaxOnly";
      this.rdCoaxOnly.Size = new System.Drawing.Size(76, 16);
      this.rdCoaxOnly.TabIndex = 1;
      this.rdCoaxOnly.Text = "Coax-Only";
      // 
      // rdPowerLine
      // 
      this.rdPowerLine.Checked = true;
      this.rdPowerLine.Location = new System.Drawing.Point(8, 16);
      this.rdPowerLine.Name = "rdPowerLine";
      this.rdPowerLine.Size = new System.Drawing.Size(72, 13);
      this.rdPowerLine.TabIndex = 0;
      this.rdPowerLine.TabStop = true;
      this.rdPowerLine.Text = "Powerline";
      // 
      // MDUconfiguration
      // 
      this.MDUconfiguration.Controls.Add(this.chkMmePrecedenceOverData);
      this.MDUconfiguration.Controls.Add(this.txtSNID);
      this.MDUconfiguration.Controls.Add(this.lblSNID);
      this.MDUconfiguration.Controls.Add(this.MDUslave);
      this.MDUconfiguration.Controls.Add(this.MDUmaster);
      this.MDUconfiguration.Controls.Add(this.EnableMDU);
      this.MDUconfiguration.Controls.Add(this.chkBlockMME);
      this.MDUconfiguration.Location = new System.Drawing.Point(584, 160);
      this.MDUconfiguration.Name = "MDUconfiguration";
      this.MDUconfiguration.Size = new System.Drawing.Size(168, 104);
      this.MDUconfiguration.TabIndex = 74;
      this.MDUconfiguration.TabStop = false;
      this.MDUconfiguration.Text = "MDU Configuration";
      // 
      // chkMmePrecedenceOverData
      // 
      this.chkMmePrecedenceOverData.Location = new System.Drawing.Point(8, 64);
      this.chkMmePrecedenceOverData.Name = "chkMmePrecedenceOverData";
      this.chkMmePrecedenceOverData.Size = new System.Drawing.Size(104, 16);
      this.chkMmePrecedenceOverData.TabIndex = 6;
      this.chkMmePrecedenceOverData.Text = "Mme Over Data";
      // 
      // txtSNID
      // 
      this.txtSNID.Location = new System.Drawing.Point(120, 40);
      this.txtSNID.MaxLength = 2;
      this.txtSNID.Name = "txtSNID";
      this.txtSNID.Size = new System.Drawing.Size(40, 21);
      this.txtSNID.TabIndex = 4;
      this.txtSNID.Text = "0";
      // 
      // lblSNID
      // 
      this.lblSNID.Location = new System.Drawing.Point(80, 16);
      this.lblSNID.Name = "lblSNID";
      this.lblSNID.Size = new System.Drawing.Size(64, 16);
      this.lblSNID.TabIndex = 3;
      this.lblSNID.Text = "Static SNID";
      this.lblSNID.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      // 
      // MDUslave
      // 
      this.MDUslave.Location = new System.Drawing.Point(64, 40);
      this.MDUslave.Name = "MDUslave";
      this.MDUslave.Size = new System.Drawing.Size(56, 14);
      this.MDUslave.TabIndex = 2;
      this.MDUslave.Text = "Slave";
      // 
      // MDUmaster
      // 
      this.MDUmaster.Checked = true;
      this.MDUmaster.Location = new System.Drawing.Point(8, 40);
      this.MDUmaster.Name = "MDUmaster";
      this.MDUmaster.Size = new System.Drawing.Size(64, 14);
      this.MDUmaster.TabIndex = 1;
      this.MDUmaster.TabStop = true;
      this.MDUmaster.Text = "Master";
      // 
      // EnableMDU
      // 
      this.EnableMDU.Location = new System.Drawing.Point(8, 16);
      this.EnableMDU.Name = "EnableMDU";
      this.EnableMDU.Size = new System.Drawing.Size(64, 14);
      this.EnableMDU.TabIndex = 0;
      this.EnableMDU.Text = "Enable";
      // 
      // chkBlockMME
      // 
      this.chkBlockMME.Location = new System.Drawing.Point(8, 80);
      this.chkBlockMME.Name = "chkBlockMME";
      this.chkBlockMME.Size = new System.Drawing.Size(136, 16);
      this.chkBlockMME.TabIndex = 83;
      this.chkBlockMME.Text = "BlockSlaveMmeReq";
      // 
      // btnPrescalerBrowse
      // 
      this.btnPrescalerBrowse.Location = new System.Drawing.Point(552, 48);
      this.btnPrescalerBrowse.Name = "btnPrescalerBrowse";
      this.btnPrescalerBrowse.Size = new System.Drawing.Size(72, 23);
      this.btnPrescalerBrowse.TabIndex = 66;
      this.btnPrescalerBrowse.Text = "Browse";
      this.btnPrescalerBrowse.Click += new System.EventHandler(this.btnPrescalerBrowse_Click);
      // 
      // btnPrescalerSave
      // 
      this.btnPrescalerSave.Location = new System.Drawing.Point(640, 48);
      this.btnPrescalerSave.Name = "btnPrescalerSave";
      this.btnPrescalerSave.Size = new System.Drawing.Size(72, 23);
      this.btnPrescalerSave.TabIndex = 67;
      this.btnPrescalerSave.Text = "Save";
      this.btnPrescalerSave.Click += new System.EventHandler(this.btnPrescalerSave_Click);
      // 
      // PrescalerFile
      // 
      this.PrescalerFile.Location = new System.Drawing.Point(112, 48);
      this.PrescalerFile.Name = "PrescalerFile";
      this.PrescalerFile.ReadOnly = true;
      this.PrescalerFile.Size = new System.Drawing.Size(432, 21);
      this.PrescalerFile.TabIndex = 65;
      this.PrescalerFile.Text = "";
      // 
      // label17
      // 
      this.label17.Location = new System.Drawing.Point(16, 48);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(88, 16);
      this.label17.TabIndex = 64;
      this.label17.Text = "Prescaler File";
      // 
      // groupBox37
      // 
      this.groupBox37.Controls.Add(this.txtUserHFID);
      this.groupBox37.Controls.Add(this.lblUserHFID);
      this.groupBox37.Controls.Add(this.label25);
      this.groupBox37.Controls.Add(this.PIBNetPassword);
      this.groupBox37.Controls.Add(this.label1);
      this.groupBox37.Controls.Add(this.MACAddress);
      this.groupBox37.Location = new System.Drawing.Point(8, 72);
      this.groupBox37.Name = "groupBox37";
      this.groupBox37.Size = new System.Drawing.Size(568, 104);
      this.groupBox37.TabIndex = 25;
      this.groupBox37.TabStop = false;
      this.groupBox37.Text = "Device Personalization";
      // 
      // txtUserHFID
      // 
      this.txtUserHFID.Location = new System.Drawing.Point(376, 64);
      this.txtUserHFID.MaxLength = 64;
      this.txtUserHFID.Name = "txtUserHFID";
      this.txtUserHFID.Size = new System.Drawing.Size(184, 21);
      this.txtUserHFID.TabIndex = 14;
      this.txtUserHFID.Text = "";
      this.txtUserHFID.LostFocus += new System.EventHandler(this.txtUserHFID_LostFocus);
      this.txtUserHFID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserHFID_KeyPress);
      // 
      // lblUserHFID
      // 
      this.lblUserHFID.Location = new System.Drawing.Point(312, 72);
      this.lblUserHFID.Name = "lblUserHFID";
      this.lblUserHFID.Size = new System.Drawing.Size(62, 16);
      this.lblUserHFID.TabIndex = 13;
      this.lblUserHFID.Text = "User HFID:";
      // 
      // label25
      // 
      this.label25.Location = new System.Drawing.Point(8, 48);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(104, 16);
      this.label25.TabIndex = 3;
      this.label25.Text = "Network Password:";
      // 
      // PIBNetPassword
      // 
      this.PIBNetPassword.Location = new System.Drawing.Point(112, 40);
      this.PIBNetPassword.Name = "PIBNetPassword";
      this.PIBNetPassword.Size = new System.Drawing.Size(168, 21);
      this.PIBNetPassword.TabIndex = 2;
      this.PIBNetPassword.Text = "";
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(32, 16);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(80, 16);
      this.label1.TabIndex = 1;
      this.label1.Text = "MAC Address:";
      // 
      // MACAddress
      // 
      this.MACAddress.Location = new System.Drawing.Point(112, 16);
      this.MACAddress.Name = "MACAddress";
      this.MACAddress.Size = new System.Drawing.Size(168, 21);
      this.MACAddress.TabIndex = 0;
      this.MACAddress.Text = "";
      // 
      // chkConfigCommitToNVRAM
      // 
      this.chkConfigCommitToNVRAM.Location = new System.Drawing.Point(30, 440);
      this.chkConfigCommitToNVRAM.Name = "chkConfigCommitToNVRAM";
      this.chkConfigCommitToNVRAM.Size = new System.Drawing.Size(136, 16);
      this.chkConfigCommitToNVRAM.TabIndex = 69;
      this.chkConfigCommitToNVRAM.Text = "Commit To NVRam";
      this.chkConfigCommitToNVRAM.Visible = false;
      // 
      // chkForceCommit
      // 
      this.chkForceCommit.Location = new System.Drawing.Point(30, 392);
      this.chkForceCommit.Name = "chkForceCommit";
      this.chkForceCommit.Size = new System.Drawing.Size(104, 14);
      this.chkForceCommit.TabIndex = 67;
      this.chkForceCommit.Text = "Force Commit";
      // 
      // chkDisableHostAction
      // 
      this.chkDisableHostAction.Location = new System.Drawing.Point(30, 408);
      this.chkDisableHostAction.Name = "chkDisableHostAction";
      this.chkDisableHostAction.Size = new System.Drawing.Size(122, 16);
      this.chkDisableHostAction.TabIndex = 66;
      this.chkDisableHostAction.Text = "Disable Host Action";
      // 
      // btnLoadOpImg
      // 
      this.btnLoadOpImg.Location = new System.Drawing.Point(365, 392);
      this.btnLoadOpImg.Name = "btnLoadOpImg";
      this.btnLoadOpImg.Size = new System.Drawing.Size(66, 32);
      this.btnLoadOpImg.TabIndex = 65;
      this.btnLoadOpImg.Text = "Load FW";
      this.btnLoadOpImg.Click += new System.EventHandler(this.btnLoadOpImg_Click);
      // 
      // btnResetDevice
      // 
      this.btnResetDevice.Location = new System.Drawing.Point(227, 392);
      this.btnResetDevice.Name = "btnResetDevice";
      this.btnResetDevice.Size = new System.Drawing.Size(66, 32);
      this.btnResetDevice.TabIndex = 64;
      this.btnResetDevice.Text = "Re&set Device";
      this.btnResetDevice.Click += new System.EventHandler(this.btnResetDevice_Click);
      // 
      // groupBox26
      // 
      this.groupBox26.Controls.Add(this.pibVerValue);
      this.groupBox26.Controls.Add(this.pibVerLabel);
      this.groupBox26.Controls.Add(this.btnWritePIB);
      this.groupBox26.Controls.Add(this.btnReadPIB);
      this.groupBox26.Controls.Add(this.btnSavePIBFile);
      this.groupBox26.Controls.Add(this.btnOpenPIBFile);
      this.groupBox26.Controls.Add(this.chkLegacyUpgrade);
      this.groupBox26.Location = new System.Drawing.Point(456, 392);
      this.groupBox26.Name = "groupBox26";
      this.groupBox26.Size = new System.Drawing.Size(312, 64);
      this.groupBox26.TabIndex = 63;
      this.groupBox26.TabStop = false;
      this.groupBox26.Text = "PIB File";
      // 
      // pibVerValue
      // 
      this.pibVerValue.Location = new System.Drawing.Point(256, 8);
      this.pibVerValue.Name = "pibVerValue";
      this.pibVerValue.Size = new System.Drawing.Size(48, 21);
      this.pibVerValue.TabIndex = 73;
      this.pibVerValue.Text = "0";
      // 
      // pibVerLabel
      // 
      this.pibVerLabel.Location = new System.Drawing.Point(168, 12);
      this.pibVerLabel.Name = "pibVerLabel";
      this.pibVerLabel.Size = new System.Drawing.Size(72, 16);
      this.pibVerLabel.TabIndex = 72;
      this.pibVerLabel.Text = "PIB Version";
      // 
      // btnWritePIB
      // 
      this.btnWritePIB.Location = new System.Drawing.Point(219, 29);
      this.btnWritePIB.Name = "btnWritePIB";
      this.btnWritePIB.Size = new System.Drawing.Size(64, 24);
      this.btnWritePIB.TabIndex = 16;
      this.btnWritePIB.Text = "Write";
      this.btnWritePIB.Click += new System.EventHandler(this.btnWritePIB_Click);
      // 
      // btnReadPIB
      // 
      this.btnReadPIB.Location = new System.Drawing.Point(150, 29);
      this.btnReadPIB.Name = "btnReadPIB";
      this.btnReadPIB.Size = new System.Drawing.Size(64, 24);
      this.btnReadPIB.TabIndex = 17;
      this.btnReadPIB.Text = "Read";
      this.btnReadPIB.Click += new System.EventHandler(this.btnReadPIB_Click);
      // 
      // btnSavePIBFile
      // 
      this.btnSavePIBFile.Location = new System.Drawing.Point(85, 29);
      this.btnSavePIBFile.Name = "btnSavePIBFile";
      this.btnSavePIBFile.Size = new System.Drawing.Size(60, 24);
      this.btnSavePIBFile.TabIndex = 12;
      this.btnSavePIBFile.Text = "Save";
      this.btnSavePIBFile.Click += new System.EventHandler(this.btnSavePIBFile_Click);
      // 
      // btnOpenPIBFile
      // 
      this.btnOpenPIBFile.Location = new System.Drawing.Point(16, 29);
      this.btnOpenPIBFile.Name = "btnOpenPIBFile";
      this.btnOpenPIBFile.Size = new System.Drawing.Size(64, 24);
      this.btnOpenPIBFile.TabIndex = 11;
      this.btnOpenPIBFile.Text = "Open";
      this.btnOpenPIBFile.Click += new System.EventHandler(this.btnOpenPIBFile_Click);
      // 
      // chkLegacyUpgrade
      // 
      this.chkLegacyUpgrade.Location = new System.Drawing.Point(48, 12);
      this.chkLegacyUpgrade.Name = "chkLegacyUpgrade";
      this.chkLegacyUpgrade.Size = new System.Drawing.Size(106, 16);
      this.chkLegacyUpgrade.TabIndex = 71;
      this.chkLegacyUpgrade.Text = "Legacy Upgrade";
      // 
      // chkDoNotReboot
      // 
      this.chkDoNotReboot.Location = new System.Drawing.Point(30, 424);
      this.chkDoNotReboot.Name = "chkDoNotReboot";
      this.chkDoNotReboot.Size = new System.Drawing.Size(104, 14);
      this.chkDoNotReboot.TabIndex = 70;
      this.chkDoNotReboot.Text = "Do Not Reboot";
      // 
      // btnFactoryDefaults
      // 
      this.btnFactoryDefaults.Location = new System.Drawing.Point(296, 392);
      this.btnFactoryDefaults.Name = "btnFactoryDefaults";
      this.btnFactoryDefaults.Size = new System.Drawing.Size(66, 32);
      this.btnFactoryDefaults.TabIndex = 68;
      this.btnFactoryDefaults.Text = "Factory Defaults";
      this.btnFactoryDefaults.Click += new System.EventHandler(this.btnFactoryDefaults_Click);
      // 
      // btnDefaults
      // 
      this.btnDefaults.Location = new System.Drawing.Point(158, 392);
      this.btnDefaults.Name = "btnDefaults";
      this.btnDefaults.Size = new System.Drawing.Size(66, 32);
      this.btnDefaults.TabIndex = 62;
      this.btnDefaults.Text = "Defaults";
      this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
      // 
      // lblAuthUpdate
      // 
      this.lblAuthUpdate.Location = new System.Drawing.Point(160, 432);
      this.lblAuthUpdate.Name = "lblAuthUpdate";
      this.lblAuthUpdate.Size = new System.Drawing.Size(264, 16);
      this.lblAuthUpdate.TabIndex = 70;
      this.lblAuthUpdate.Text = "Security Mode: Disabled";
      // 
      // chkEmptyMDIO
      // 
      this.chkEmptyMDIO.Location = new System.Drawing.Point(296, 432);
      this.chkEmptyMDIO.Name = "chkEmptyMDIO";
      this.chkEmptyMDIO.Size = new System.Drawing.Size(88, 16);
      this.chkEmptyMDIO.TabIndex = 71;
      this.chkEmptyMDIO.Text = "Empty MDIO";
      // 
      // Base_DeviceConfigurationTab
      // 
      this.Controls.Add(this.chkEmptyMDIO);
      this.Controls.Add(this.lblAuthUpdate);
      this.Controls.Add(this.groupBox18);
      this.Controls.Add(this.chkForceCommit);
      this.Controls.Add(this.chkDisableHostAction);
      this.Controls.Add(this.btnLoadOpImg);
      this.Controls.Add(this.btnResetDevice);
      this.Controls.Add(this.groupBox26);
      this.Controls.Add(this.btnFactoryDefaults);
      this.Controls.Add(this.btnDefaults);
      this.Controls.Add(this.chkConfigCommitToNVRAM);
      this.Controls.Add(this.chkDoNotReboot);
      this.Name = "Base_DeviceConfigurationTab";
      this.Size = new System.Drawing.Size(784, 458);
      this.groupBox18.ResumeLayout(false);
      this.grpCommunicationMdm.ResumeLayout(false);
      this.MDUconfiguration.ResumeLayout(false);
      this.groupBox37.ResumeLayout(false);
      this.groupBox26.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    #region Combo Box Texts
    /// <summary>
    /// The text of a tone mask is its ToneMasks name without the "en" prefix, with spaces for the
    /// underscores, e.g. "Default ToneMask".
    /// </summary>
    unsafe private static sbyte* ForInitializingToneMaskComboBoxNative( uint n )
    {
        // For an n that is not a ToneMasks member, ToString gives its digits. Dropping two
        // characters then throws for a one-digit n such as 7, and turns -1 (4294967295) into
        // "94967295".
        return ComboBoxText( ( ( ToneMasks )n ).ToString().Substring( 2 ).Replace( '_', ' ' ) );
    }

    /// <summary>
    /// The entry point must match the native export's name exactly, and the calling convention must
    /// match how that function is declared.
    /// </summary>
    [DllImport( "Base_FunctionalTabs.dll", EntryPoint="?ForInitializingSyncReferenceComboBox@@YAPADI@Z", CallingConvention=CallingConvention.Cdecl ) ]
    [SuppressUnmanagedCodeSecurity]
    unsafe private static extern sbyte* ForInitializingSyncReferenceComboBoxNative( uint n );

    /// <summary>
    /// This cache is shared by all instances. It maps each text to an IntPtr from
    /// StringToHGlobalAnsi, and that memory is never freed, which keeps returned pointers valid.
    /// </summary>
    private static System.Collections.Hashtable mComboBoxTexts = new System.Collections.Hashtable();

    /// <summary>
    /// Callers read the text through the returned pointer, so one unmanaged copy of each text is
    /// made and kept.
    /// </summary>
    unsafe private static sbyte* ComboBoxText( string pText )
    {
        // Only the first request for a text allocates memory. Later requests for the same text,
        // such as two calls for "Default ToneMask", return the same address.
        if( !mComboBoxTexts.ContainsKey( pText ) )
        {
            mComboBoxTexts[pText] = Marshal.StringToHGlobalAnsi( pText );
        }
        return ( sbyte* )( IntPtr )mComboBoxTexts[pText];
    }
    #endregion
  }
}
