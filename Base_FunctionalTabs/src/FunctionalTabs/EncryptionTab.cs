/*
 * A WinForms control lays out a network password box, a remote device password box, two read-only
 * key boxes it never fills itself, a Set button and a push-button group with an action list.
 * Neither button acts on its own. Each raises OnEventNotification with a CustomEventArgs holding a
 * tEventType code and the button name plus "_Click", passing the original sender on so the host
 * decides what to do.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FunctionalTabs
{
    public class EncryptionTab : UserControl
    {
        public delegate void EventNotification(object pSourceObject, EventArgs pEventArgs);

        /// <summary>
        /// The values are cast to uint as the event code, so Set sends 2 and Simulate Button Push
        /// sends 1.
        /// </summary>
        public enum tEventType : int
        {
            eSetEncryptionProps = 2,
            ePushButtonSimulate = 1,
        }

        public event EventNotification OnEventNotification;

        public GroupBox RemoteDAKGroup;
        public CheckBox SetNEKforRemoteDevice;
        public TextBox DAKhash;
        public TextBox DAK;
        public GroupBox grpPushButton;
        public ComboBox cmbPBAction;
        public Label lblPBAction;
        public Button btnPushButton;
        public Button SetEncryptionButton;
        public TextBox NMKhash;
        public TextBox NMK;
        public Label lblDAKhash;
        public Label lblDAKPasswd;
        public GroupBox grpSetNetworkKey;
        public Label lblNMKHash;
        public Label lblNMKPasswd;
        private Container components;

        public EncryptionTab()
        {
            InitializeComponent();
        }

        private void btnPushButton_Click(object pSourceObject, EventArgs pEventArg)
        {
            CustomEventArgs e = new CustomEventArgs((uint)tEventType.ePushButtonSimulate, btnPushButton.Name + "_Click");
            // Copying the event to a local first means a handler removed after the null test is
            // not then called as null. With no subscribers, a click does nothing.
            EventNotification handler = OnEventNotification;
            if (handler != null)
            {
                handler(pSourceObject, e);
            }
        }

        private void SetEncryptionButton_Click(object pSourceObject, EventArgs pEventArg)
        {
            CustomEventArgs e = new CustomEventArgs((uint)tEventType.eSetEncryptionProps, SetEncryptionButton.Name + "_Click");
            EventNotification handler = OnEventNotification;
            if (handler != null)
            {
                handler(pSourceObject, e);
            }
        }

        private void SetNEKforRemoteDevice_CheckedChanged(object sender, EventArgs e)
        {
            // The DAK box starts disabled, so a remote password can only be typed while this box
            // is ticked.
            DAK.Enabled = SetNEKforRemoteDevice.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            RemoteDAKGroup = new GroupBox();
            SetNEKforRemoteDevice = new CheckBox();
            lblDAKhash = new Label();
            lblDAKPasswd = new Label();
            DAKhash = new TextBox();
            DAK = new TextBox();
            grpPushButton = new GroupBox();
            cmbPBAction = new ComboBox();
            lblPBAction = new Label();
            btnPushButton = new Button();
            SetEncryptionButton = new Button();
            grpSetNetworkKey = new GroupBox();
            lblNMKHash = new Label();
            lblNMKPasswd = new Label();
            NMKhash = new TextBox();
            NMK = new TextBox();
            RemoteDAKGroup.SuspendLayout();
            grpPushButton.SuspendLayout();
            grpSetNetworkKey.SuspendLayout();
            SuspendLayout();
            // 
            // RemoteDAKGroup
            // 
            RemoteDAKGroup.Controls.Add(SetNEKforRemoteDevice);
            RemoteDAKGroup.Controls.Add(lblDAKhash);
            RemoteDAKGroup.Controls.Add(lblDAKPasswd);
            RemoteDAKGroup.Controls.Add(DAKhash);
            RemoteDAKGroup.Controls.Add(DAK);
            RemoteDAKGroup.Location = new Point(77, 133);
            RemoteDAKGroup.Name = "RemoteDAKGroup";
            RemoteDAKGroup.Size = new Size(630, 120);
            RemoteDAKGroup.TabIndex = 39;
            RemoteDAKGroup.TabStop = false;
            RemoteDAKGroup.Text = "Remote Device Access Key";
            // 
            // SetNEKforRemoteDevice
            // 
            SetNEKforRemoteDevice.Location = new Point(16, 24);
            SetNEKforRemoteDevice.Name = "SetNEKforRemoteDevice";
            SetNEKforRemoteDevice.Size = new Size(216, 24);
            SetNEKforRemoteDevice.TabIndex = 35;
            SetNEKforRemoteDevice.Text = "Set Encryption for Remote Device";
            SetNEKforRemoteDevice.CheckedChanged += new EventHandler(SetNEKforRemoteDevice_CheckedChanged);
            SetNEKforRemoteDevice.Checked = false;
            // 
            // lblDAKhash
            // 
            lblDAKhash.Location = new Point(296, 58);
            lblDAKhash.Name = "lblDAKhash";
            lblDAKhash.Size = new Size(32, 16);
            lblDAKhash.TabIndex = 34;
            lblDAKhash.Text = "Key:";
            // 
            // lblDAKPasswd
            // 
            lblDAKPasswd.Location = new Point(8, 58);
            lblDAKPasswd.Name = "lblDAKPasswd";
            lblDAKPasswd.Size = new Size(88, 16);
            lblDAKPasswd.TabIndex = 13;
            lblDAKPasswd.Text = "DAK Password:";
            // 
            // DAKhash
            // 
            DAKhash.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            DAKhash.Location = new Point(344, 56);
            DAKhash.Name = "DAKhash";
            DAKhash.ReadOnly = true;
            DAKhash.Size = new Size(272, 20);
            DAKhash.TabIndex = 33;
            DAKhash.Text = "";
            // 
            // DAK
            // 
            DAK.Location = new Point(112, 56);
            DAK.Name = "DAK";
            DAK.Size = new Size(160, 20);
            DAK.MaxLength = 64;
            DAK.TabIndex = 11;
            DAK.Text = "";
            DAK.Enabled = false;
            // 
            // grpPushButton
            // 
            grpPushButton.Controls.Add(cmbPBAction);
            grpPushButton.Controls.Add(lblPBAction);
            grpPushButton.Controls.Add(btnPushButton);
            grpPushButton.Location = new Point(77, 309);
            grpPushButton.Name = "grpPushButton";
            grpPushButton.Size = new Size(630, 112);
            grpPushButton.TabIndex = 41;
            grpPushButton.TabStop = false;
            grpPushButton.Text = "Push Button";
            // 
            // cmbPBAction
            // 
            cmbPBAction.Items.AddRange(new object[] {
                "Simple Connect",
                "NMK Randomize",
                "AVLN Status"});
            cmbPBAction.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPBAction.Location = new Point(288, 32);
            cmbPBAction.Name = "cmbPBAction";
            cmbPBAction.Size = new Size(121, 21);
            cmbPBAction.TabIndex = 8;
            // 
            // lblPBAction
            // 
            lblPBAction.Location = new Point(224, 32);
            lblPBAction.Name = "lblPBAction";
            lblPBAction.Size = new Size(40, 23);
            lblPBAction.TabIndex = 7;
            lblPBAction.Text = "Action";
            // 
            // btnPushButton
            // 
            btnPushButton.Location = new Point(224, 64);
            btnPushButton.Name = "btnPushButton";
            btnPushButton.Size = new Size(184, 23);
            btnPushButton.TabIndex = 1;
            btnPushButton.Text = "Simulate Button Push";
            btnPushButton.Click += new EventHandler(btnPushButton_Click);
            // 
            // SetEncryptionButton
            // 
            SetEncryptionButton.Location = new Point(325, 261);
            SetEncryptionButton.Name = "SetEncryptionButton";
            SetEncryptionButton.Size = new Size(128, 24);
            SetEncryptionButton.TabIndex = 38;
            SetEncryptionButton.Text = "Set";
            SetEncryptionButton.Click += new EventHandler(SetEncryptionButton_Click);
            // 
            // grpSetNetworkKey
            // 
            grpSetNetworkKey.Controls.Add(lblNMKHash);
            grpSetNetworkKey.Controls.Add(lblNMKPasswd);
            grpSetNetworkKey.Controls.Add(NMKhash);
            grpSetNetworkKey.Controls.Add(NMK);
            grpSetNetworkKey.Location = new Point(77, 37);
            grpSetNetworkKey.Name = "grpSetNetworkKey";
            grpSetNetworkKey.Size = new Size(630, 88);
            grpSetNetworkKey.TabIndex = 40;
            grpSetNetworkKey.TabStop = false;
            grpSetNetworkKey.Text = "Network Key to be Set";
            // 
            // lblNMKHash
            // 
            lblNMKHash.Location = new Point(296, 26);
            lblNMKHash.Name = "lblNMKHash";
            lblNMKHash.Size = new Size(32, 16);
            lblNMKHash.TabIndex = 32;
            lblNMKHash.Text = "Key:";
            // 
            // lblNMKPasswd
            // 
            lblNMKPasswd.Location = new Point(8, 26);
            lblNMKPasswd.Name = "lblNMKPasswd";
            lblNMKPasswd.Size = new Size(104, 16);
            lblNMKPasswd.TabIndex = 12;
            lblNMKPasswd.Text = "Network Password:";
            // 
            // NMKhash
            // 
            NMKhash.Font = new Font("Courier New", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            NMKhash.Location = new Point(344, 24);
            NMKhash.Name = "NMKhash";
            NMKhash.ReadOnly = true;
            NMKhash.Size = new Size(272, 20);
            NMKhash.TabIndex = 31;
            NMKhash.Text = "";
            // 
            // NMK
            // 
            NMK.Location = new Point(112, 24);
            NMK.Name = "NMK";
            NMK.Size = new Size(160, 20);
            NMK.MaxLength = 64;
            NMK.TabIndex = 10;
            NMK.Text = "";
            // 
            // EncryptionTab
            // 
            Controls.Add(RemoteDAKGroup);
            Controls.Add(grpPushButton);
            Controls.Add(SetEncryptionButton);
            Controls.Add(grpSetNetworkKey);
            Location = new Point(24, 64);
            Name = "EncryptionTab";
            Size = new Size(784, 458);
            RemoteDAKGroup.ResumeLayout(false);
            grpPushButton.ResumeLayout(false);
            grpSetNetworkKey.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
