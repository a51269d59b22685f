/*
 * A Windows Forms user control for configuring and driving a wire-tap capture. Its constructor
 * builds the designer layout, fills the capture-time list and adds the list-view columns. Each
 * button or checkbox click becomes a CustomEventArgs carrying its own code from 120 to 127, passed
 * to whoever subscribed to OnEventNotification. A host reads the current settings back through
 * GetWireTapInfo, which packs them into a WIRETAP_ENABLEINFO.
 */
using ListViewEx;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms ;
using System.Runtime.CompilerServices;

namespace FunctionalTabs
{
	/// <summary>
	/// Summary description for WireTap.
	/// </summary>
	public partial class WireTap : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Signature every subscriber must match; click handlers pass on the clicked control as the
        /// source.
        /// </summary>
        public delegate void EventNotification(object pSourceObject, EventArgs pEventArgs);
        /// <summary>
        /// Combined list of subscribers, or null when no one has subscribed.
        /// </summary>
        private EventNotification EventNotificationDelegate = null;

		public WireTap()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

            // Runs after InitializeComponent, because it needs the combo box and list view that
            // method creates.
            InitializeSnifferTimeCombo();
			InitializeListView();
		}

        /// <summary>
        /// Capture settings handed to the host: the on/off flag, the duration in seconds and a bit
        /// mask of capture options.
        /// </summary>
        public struct WIRETAP_ENABLEINFO
        {
            public bool fEnableSniffer;
            public UInt32 uSniffTime;
            public UInt32 uSniffOption;

            /// <summary>
            /// Sets every field to false or zero; a struct constructor must assign all fields
            /// before it returns.
            /// </summary>
            public WIRETAP_ENABLEINFO(bool parm1)
            {
                fEnableSniffer = false;
                uSniffTime = 0;
                uSniffOption = 0;
            }
        } //WIRETAP_ENABLEINFO 

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit Dispose, not when called from
			// a finalizer.
			if( disposing )
			{
				if(components != null)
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
            this.BtnSave = new System.Windows.Forms.Button();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnEnableSniffer = new System.Windows.Forms.Button();
            this.WireTapData = new ListViewEx.CListViewEx();
            this.SessionID = new System.Windows.Forms.ColumnHeader();
            this.SniffType = new System.Windows.Forms.ColumnHeader();
            this.PacketNum = new System.Windows.Forms.ColumnHeader();
            this.ArrivalTime = new System.Windows.Forms.ColumnHeader();
            this.Length = new System.Windows.Forms.ColumnHeader();
            this.Direction = new System.Windows.Forms.ColumnHeader();
            this.DestAddr = new System.Windows.Forms.ColumnHeader();
            this.SourceAddr = new System.Windows.Forms.ColumnHeader();
            this.VlanTag = new System.Windows.Forms.ColumnHeader();
            this.MType = new System.Windows.Forms.ColumnHeader();
            this.MMV = new System.Windows.Forms.ColumnHeader();
            this.MMType = new System.Windows.Forms.ColumnHeader();
            this.OUI = new System.Windows.Forms.ColumnHeader();
            this.MMELength = new System.Windows.Forms.ColumnHeader();
            this.DTAV = new System.Windows.Forms.ColumnHeader();
            this.SNID = new System.Windows.Forms.ColumnHeader();
            this.STEI = new System.Windows.Forms.ColumnHeader();
            this.DTEI = new System.Windows.Forms.ColumnHeader();
            this.LTD = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSnifferTime = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkAggregat = new System.Windows.Forms.CheckBox();
            this.chkPLExt = new System.Windows.Forms.CheckBox();
            this.chkSniffPLCore = new System.Windows.Forms.CheckBox();
            this.chkSniffMME = new System.Windows.Forms.CheckBox();
            this.BtnDisableSniffer = new System.Windows.Forms.Button();
            this.autoRefChk = new System.Windows.Forms.CheckBox();
            this.BtnRefreshSniffer = new System.Windows.Forms.Button();
            this.autoLogChk = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.disableAllChk = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkWireTapFeatureEnable = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(570, 396);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.TabIndex = 9;
            this.BtnSave.Text = "Save";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // BtnClear
            // 
            this.BtnClear.Location = new System.Drawing.Point(674, 396);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.TabIndex = 10;
            this.BtnClear.Text = "Clear";
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // BtnEnableSniffer
            // 
            this.BtnEnableSniffer.Location = new System.Drawing.Point(10, 44);
            this.BtnEnableSniffer.Name = "BtnEnableSniffer";
            this.BtnEnableSniffer.Size = new System.Drawing.Size(64, 23);
            this.BtnEnableSniffer.TabIndex = 0;
            this.BtnEnableSniffer.Text = "Enable";
            this.BtnEnableSniffer.Click += new System.EventHandler(this.BtnEnableSniffer_Click);
            // 
            // WireTapData
            // 
            this.WireTapData.AllowColumnReorder = true;
            this.WireTapData.AllowReorder = true;
            this.WireTapData.DoubleClickActivation = false;
            this.WireTapData.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WireTapData.FullRowSelect = true;
            this.WireTapData.GridLines = true;
            this.WireTapData.LineColor = System.Drawing.Color.Red;
            this.WireTapData.Location = new System.Drawing.Point(8, 84);
            this.WireTapData.Name = "WireTapData";
            this.WireTapData.Size = new System.Drawing.Size(736, 304);
            this.WireTapData.TabIndex = 0;
            this.WireTapData.View = System.Windows.Forms.View.Details;
            // 
            // SessionID
            // 
            this.SessionID.Text = "SessionID";
            this.SessionID.Width = 85;
            // 
            // SniffType
            // 
            this.SniffType.Text = "Type";
            this.SniffType.Width = 50;
            // 
            // PacketNum
            // 
            this.PacketNum.Text = "SeqNo";
            this.PacketNum.Width = 50;
            // 
            // ArrivalTime
            // 
            this.ArrivalTime.Text = "Time(s)";
            this.ArrivalTime.Width = 70;
            // 
            // Length
            // 
            this.Length.Text = "Length";
            this.Length.Width = 70;
            // 
            // Direction
            // 
            this.Direction.Text = "Direction";
            this.Direction.Width = -2;
            // 
            // DestAddr
            // 
            this.DestAddr.Text = "Destination Addr";
            this.DestAddr.Width = -2;
            // 
            // SourceAddr
            // 
            this.SourceAddr.Text = "Source Addr";
            this.SourceAddr.Width = -2;
            // 
            // VlanTag
            // 
            this.VlanTag.Text = "VLAN(Hex)";
            this.VlanTag.Width = -2;
            // 
            // MType
            // 
            this.MType.Text = "MTYPE";
            this.MType.Width = -2;
            // 
            // MMV
            // 
            this.MMV.Text = "MMV";
            this.MMV.Width = -2;
            // 
            // MMType
            // 
            this.MMType.Text = "MMTYPE";
            this.MMType.Width = -2;
            // 
            // OUI
            // 
            this.OUI.Text = "OUI";
            this.OUI.Width = -2;
            // 
            // MMELength
            // 
            this.MMELength.Text = "Length(us)";
            this.MMELength.Width = -2;
            // 
            // DTAV
            // 
            this.DTAV.Text = "Delimiter";
            this.DTAV.Width = -2;
            // 
            // SNID
            // 
            this.SNID.Text = "SNID";
            this.SNID.Width = -2;
            // 
            // STEI
            // 
            this.STEI.Text = "STEI";
            this.STEI.Width = -2;
            // 
            // DTEI
            // 
            this.DTEI.Text = "DTEI";
            this.DTEI.Width = -2;
            // 
            // LTD
            // 
            this.LTD.Text = "LID";
            this.LTD.Width = -2;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(234, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "WireTap Time(Sec):";
            // 
            // cmbSnifferTime
            // 
            this.cmbSnifferTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSnifferTime.Location = new System.Drawing.Point(346, 44);
            this.cmbSnifferTime.MaxLength = 3;
            this.cmbSnifferTime.Name = "cmbSnifferTime";
            this.cmbSnifferTime.Size = new System.Drawing.Size(80, 21);
            this.cmbSnifferTime.TabIndex = 3;
            this.cmbSnifferTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSnifferTime_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAggregat);
            this.groupBox1.Controls.Add(this.chkPLExt);
            this.groupBox1.Controls.Add(this.chkSniffPLCore);
            this.groupBox1.Controls.Add(this.chkSniffMME);
            this.groupBox1.Location = new System.Drawing.Point(442, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 64);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "WireTap Options";
            // 
            // chkAggregat
            // 
            this.chkAggregat.Location = new System.Drawing.Point(88, 40);
            this.chkAggregat.Name = "chkAggregat";
            this.chkAggregat.Size = new System.Drawing.Size(152, 16);
            this.chkAggregat.TabIndex = 3;
            this.chkAggregat.Text = "Disable Aggregation";
            // 
            // chkPLExt
            // 
            this.chkPLExt.Location = new System.Drawing.Point(168, 16);
            this.chkPLExt.Name = "chkPLExt";
            this.chkPLExt.Size = new System.Drawing.Size(88, 24);
            this.chkPLExt.TabIndex = 2;
            this.chkPLExt.Text = "PL Extended";
            // 
            // chkSniffPLCore
            // 
            this.chkSniffPLCore.Location = new System.Drawing.Point(88, 16);
            this.chkSniffPLCore.Name = "chkSniffPLCore";
            this.chkSniffPLCore.Size = new System.Drawing.Size(72, 24);
            this.chkSniffPLCore.TabIndex = 1;
            this.chkSniffPLCore.Text = "PL Core";
            // 
            // chkSniffMME
            // 
            this.chkSniffMME.Checked = true;
            this.chkSniffMME.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSniffMME.Location = new System.Drawing.Point(16, 16);
            this.chkSniffMME.Name = "chkSniffMME";
            this.chkSniffMME.Size = new System.Drawing.Size(56, 24);
            this.chkSniffMME.TabIndex = 0;
            this.chkSniffMME.Text = "MME";
            // 
            // BtnDisableSniffer
            // 
            this.BtnDisableSniffer.Location = new System.Drawing.Point(56, 16);
            this.BtnDisableSniffer.Name = "BtnDisableSniffer";
            this.BtnDisableSniffer.Size = new System.Drawing.Size(64, 23);
            this.BtnDisableSniffer.TabIndex = 1;
            this.BtnDisableSniffer.Text = "Disable";
            this.BtnDisableSniffer.Click += new System.EventHandler(this.BtnDisableSniffer_Click);
            // 
            // autoRefChk
            // 
            this.autoRefChk.Checked = true;
            this.autoRefChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoRefChk.Location = new System.Drawing.Point(10, 396);
            this.autoRefChk.Name = "autoRefChk";
            this.autoRefChk.Size = new System.Drawing.Size(96, 16);
            this.autoRefChk.TabIndex = 6;
            this.autoRefChk.Text = "Auto Refresh";
            this.autoRefChk.Click += new System.EventHandler(this.autoRefChk_Click);
            // 
            // BtnRefreshSniffer
            // 
            this.BtnRefreshSniffer.Enabled = false;
            this.BtnRefreshSniffer.Location = new System.Drawing.Point(122, 396);
            this.BtnRefreshSniffer.Name = "BtnRefreshSniffer";
            this.BtnRefreshSniffer.Size = new System.Drawing.Size(96, 24);
            this.BtnRefreshSniffer.TabIndex = 7;
            this.BtnRefreshSniffer.Text = "Refresh Data";
            this.BtnRefreshSniffer.Click += new System.EventHandler(this.BtnRefreshSniffer_Click);
            // 
            // autoLogChk
            // 
            this.autoLogChk.Location = new System.Drawing.Point(258, 396);
            this.autoLogChk.Name = "autoLogChk";
            this.autoLogChk.Size = new System.Drawing.Size(96, 16);
            this.autoLogChk.TabIndex = 8;
            this.autoLogChk.Text = "Auto Logging";
            this.autoLogChk.Click += new System.EventHandler(this.autoLogChk_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.disableAllChk);
            this.groupBox2.Controls.Add(this.BtnDisableSniffer);
            this.groupBox2.Location = new System.Drawing.Point(90, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(136, 48);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Disable Options";
            // 
            // disableAllChk
            // 
            this.disableAllChk.Location = new System.Drawing.Point(8, 16);
            this.disableAllChk.Name = "disableAllChk";
            this.disableAllChk.Size = new System.Drawing.Size(40, 16);
            this.disableAllChk.TabIndex = 0;
            this.disableAllChk.Text = "All";
            this.disableAllChk.Click += new System.EventHandler(this.disableAllChk_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.autoLogChk);
            this.groupBox3.Controls.Add(this.BtnRefreshSniffer);
            this.groupBox3.Controls.Add(this.autoRefChk);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.cmbSnifferTime);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.BtnEnableSniffer);
            this.groupBox3.Controls.Add(this.BtnClear);
            this.groupBox3.Controls.Add(this.BtnSave);
            this.groupBox3.Controls.Add(this.WireTapData);
            this.groupBox3.Location = new System.Drawing.Point(16, 32);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(760, 424);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // chkWireTapFeatureEnable
            // 
            this.chkWireTapFeatureEnable.Location = new System.Drawing.Point(24, 8);
            this.chkWireTapFeatureEnable.Name = "chkWireTapFeatureEnable";
            this.chkWireTapFeatureEnable.Size = new System.Drawing.Size(160, 24);
            this.chkWireTapFeatureEnable.TabIndex = 0;
            this.chkWireTapFeatureEnable.Text = "WireTap Feature Enable";
            // 
            // WireTap
            // 
            this.Controls.Add(this.chkWireTapFeatureEnable);
            this.Controls.Add(this.groupBox3);
            this.Name = "WireTap";
            this.Size = new System.Drawing.Size(784, 458);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        // Offers capture times in seconds and selects the first, so GetWireTapInfo always has a
        // number to parse.
        private void InitializeSnifferTimeCombo()
        {
            this.cmbSnifferTime.Items.AddRange(new object[] { "10", "30", "60", "120", "300", "600" });
            this.cmbSnifferTime.SelectedIndex = 0;
        }

        private void InitializeListView()
        {
            // The order of this array sets the column order on screen, so ArrivalTime shows before
            // PacketNum and SniffType whatever their declaration order.
            this.WireTapData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.SessionID,
			this.ArrivalTime,
			this.PacketNum,
			this.SniffType,
			this.Length,
			this.Direction,
			this.DestAddr,
			this.SourceAddr,
			this.VlanTag,
			this.MType,
			this.MMV,
			this.MMType,
			this.OUI,
			this.MMELength,
			this.DTAV,
			this.SNID,
			this.STEI,
			this.DTEI,
			this.LTD}); 

            // Called only once all columns are in the list view.
            WireTapData.InitializeShowHideFeature();
        }


            /// <summary>
            /// Custom accessors keep a single combined delegate in EventNotificationDelegate.
            /// </summary>
            public event EventNotification OnEventNotification
            {
                // Synchronized locks on this instance, so concurrent add and remove calls cannot
                // overwrite each other's result.
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    EventNotificationDelegate = (EventNotification)Delegate.Combine(EventNotificationDelegate, value);
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    EventNotificationDelegate = (EventNotification)Delegate.Remove(EventNotificationDelegate, value);
                }
            }

        private void BtnEnableSniffer_Click(object pSourceObject, System.EventArgs e)
        {
            // Code 120 marks Enable; the text is the button name plus "_Click", giving
            // "BtnEnableSniffer_Click".
            CustomEventArgs evt = new CustomEventArgs(120u, BtnEnableSniffer.Name + "_Click");

            // With no subscribers the click is dropped silently.
            if (this.EventNotificationDelegate != null)
            {
                this.EventNotificationDelegate(pSourceObject, evt);
            }
        }

        private void BtnDisableSniffer_Click(object pSourceObject, System.EventArgs e)
        {
            // Code 121 marks Disable.
            CustomEventArgs evt = new CustomEventArgs(121u, BtnDisableSniffer.Name + "_Click");

            if (this.EventNotificationDelegate != null)
            {
                this.EventNotificationDelegate(pSourceObject, evt);
            }
        }

         private void BtnClear_Click(object pSourceObject, System.EventArgs e)
         {
            // Code 122 marks Clear.
            CustomEventArgs evt = new CustomEventArgs( 122u, BtnClear.Name +"_Click");

            if (this.EventNotificationDelegate != null)
            {
                this.EventNotificationDelegate(pSourceObject, evt);
            }
           
        }

        private void BtnSave_Click(object pSourceObject, System.EventArgs e)
        {
            // Code 123 marks Save.
            CustomEventArgs evt = new CustomEventArgs( 123u, BtnSave.Name +"_Click");

            if (this.EventNotificationDelegate != null)
            {
                this.EventNotificationDelegate(pSourceObject, evt);
            }
        }

        private void BtnRefreshSniffer_Click(object pSourceObject , System.EventArgs e)
        {
            // Code 124 marks the manual refresh.
            CustomEventArgs evt = new CustomEventArgs( 124u, BtnRefreshSniffer.Name +"_Click");
            if (this.EventNotificationDelegate != null)
            {
                this.EventNotificationDelegate(pSourceObject, evt);
            }

        }

        private void autoRefChk_Click(object pSourceObject , System.EventArgs e)
        {
            // Code 125 marks the auto-refresh checkbox; subscribers should tell the controls apart
            // by the code, since the text here matches the refresh button's.
            CustomEventArgs evt = new CustomEventArgs( 125u, BtnRefreshSniffer.Name +"_Click");
            if (this.EventNotificationDelegate != null)
            {
                this.EventNotificationDelegate(pSourceObject, evt);
            }
            
        }

        private void autoLogChk_Click(object pSourceObject , System.EventArgs e)
        {
            // Code 126 marks the auto-logging checkbox.
            CustomEventArgs evt = new CustomEventArgs( 126u, BtnRefreshSniffer.Name +"_Click");
            if (this.EventNotificationDelegate != null)
            {
                this.EventNotificationDelegate(pSourceObject, evt);
            }
            
        }

        private void disableAllChk_Click(object pSourceObject, System.EventArgs e)
        {
            // Code 127 marks the "All" disable checkbox.
            CustomEventArgs evt = new CustomEventArgs(127u, BtnRefreshSniffer.Name + "_Click");
            if (this.EventNotificationDelegate != null)
            {
                this.EventNotificationDelegate(pSourceObject, evt);
            }
        }

        /// <summary>
        /// Controls are public so the host can read and change their state directly.
        /// </summary>
        public System.Windows.Forms.Button BtnSave;
        public System.Windows.Forms.Button BtnClear;
        public System.Windows.Forms.Button chkWireTap;
        public CListViewEx WireTapData;
        public System.Windows.Forms.ColumnHeader SessionID;
        public System.Windows.Forms.ColumnHeader SniffType;
        public System.Windows.Forms.ColumnHeader PacketNum;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.CheckBox disableAllChk;
        public System.Windows.Forms.ColumnHeader ArrivalTime;
        public System.Windows.Forms.ColumnHeader Length;
        public System.Windows.Forms.ColumnHeader Info;
        public System.Windows.Forms.ColumnHeader Direction;
        public System.Windows.Forms.ColumnHeader DestAddr;
        public System.Windows.Forms.ColumnHeader SourceAddr;
        public System.Windows.Forms.ColumnHeader VlanTag;
        public System.Windows.Forms.ColumnHeader MType;
        public System.Windows.Forms.ColumnHeader MMV;
        public System.Windows.Forms.ColumnHeader MMType;
        public System.Windows.Forms.ColumnHeader OUI;
        public System.Windows.Forms.ColumnHeader MMELength;
        public System.Windows.Forms.ColumnHeader DTAV;
        public System.Windows.Forms.ColumnHeader SNID;
        public System.Windows.Forms.ColumnHeader STEI;
        public System.Windows.Forms.ColumnHeader DTEI;
        public System.Windows.Forms.ColumnHeader LTD;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbSnifferTime;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox chkSniffMME;
        public System.Windows.Forms.CheckBox chkSniffPLCore;
        public System.Windows.Forms.CheckBox chkPLExt;
        public System.Windows.Forms.Button BtnEnableSniffer;
        public System.Windows.Forms.Button BtnDisableSniffer;
        public System.Windows.Forms.Button BtnRefreshSniffer;
        public System.Windows.Forms.CheckBox autoRefChk;
        public System.Windows.Forms.CheckBox autoLogChk;
        public System.Windows.Forms.CheckBox chkAggregat;
        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.CheckBox chkWireTapFeatureEnable;

                /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Marking a key handled discards it, so only digit keys reach the combo box.
        /// </summary>
        private void cmbSnifferTime_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar);
        }
        public bool GetWireTapInfo(ref WIRETAP_ENABLEINFO WireTapInfo)
        {
            // The on/off flag comes from the enable button's caption rather than from a stored
            // value; any caption other than "Enable Sniffer" yields true.
            if (string.Compare(BtnEnableSniffer.Text , "Enable Sniffer") == 0)
            {
                WireTapInfo.fEnableSniffer = false;
            }
            else
            {
                WireTapInfo.fEnableSniffer = true;
            }
            // The selected text is parsed as a 16-bit number and masked to its low 16 bits;
            // choosing "60" gives uSniffTime = 60.
            WireTapInfo.uSniffTime = ((UInt32)Int16.Parse(cmbSnifferTime.Text, System.Globalization.NumberStyles.Number)) & 0xFFFF;

            // Cleared first so options from an earlier call do not carry over into the ref
            // argument.
            WireTapInfo.uSniffOption = 0;

            // Plain assignment is enough here because the mask was just set to zero.
            if (this.chkSniffMME.Checked)
            {
                WireTapInfo.uSniffOption = 0x1;
            }
            
            if (this.chkSniffPLCore.Checked)
            {
                WireTapInfo.uSniffOption |= 0x2;
            }

            // Adds two high bits at once; with MME, PL Core and PL Extended all checked the mask
            // is 0x1 | 0x2 | 0x14000000 = 0x14000003.
            if (this.chkPLExt.Checked)
            {
                WireTapInfo.uSniffOption |= 0x14000000;
            }

            // Returns true on every path; a parse failure surfaces as an exception instead of
            // false.
            return true;
        }  
	}
}
