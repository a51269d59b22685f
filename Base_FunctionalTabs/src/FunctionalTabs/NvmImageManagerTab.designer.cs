namespace FunctionalTabs
{
    using System.Windows.Forms;

    partial class NvmImageManagerTab : UserControl
    {
        public System.ComponentModel.Container components;
        public GroupBox grpAppendOasApplet;
        public Label lblInputNvmImage;
        public Label lblOasImage;
        public Label lblOutputNvmImage;
        public TextBox txtInputNvmImage;
        public TextBox txtOasImage;
        public TextBox txtOutputNvmImage;
        public Button btnBrowseInputNvmImage;
        public Button btnBrowseOasImage;
        public Button btnBrowseOutputNvmImage;
        public Button btnInsertOas;
        public GroupBox grpOasBeforeOrAfterFirmware;
        public RadioButton rbtnOasBeforeFirmware;
        public RadioButton rbtnOasAfterFirmware;
        public Label lblOasNvmEntryHeaderType;
        public Label lblOasNvmModuleID;
        public TextBox txtOasNvmModuleID;
        public GroupBox grpOasPrioValue;
        public Label lblOasPrioRange;
        public TextBox txtOasPrioValue;
        public CheckBox chkConfOasPrio;
        private GroupBox groupBox_MakeFlashImage;
        private ComboBox comboBox_module_subid;
        private ComboBox comboBox_module_id;
        public Button button_make_flash_image;
        public Label label3;
        public Label label4;
        public Label label1;
        public Label label2;
        public TextBox textBox_input_module_file;
        public TextBox textBox_output_flash_image;
        public Button button_browse_input_module_file;
        public Button button_browse_output_flash_image;
        public TextBox txtOasNvmEntryHeaderType;

        private void chkConfOasPrio_CheckedChanged(object pSourceObject, System.EventArgs pEventArg)
        {
            if (chkConfOasPrio.Checked)
            {
                chkConfOasPrio.Checked = true;
                lblOasPrioRange.Visible = true;
                txtOasPrioValue.Visible = true;
            }
            else
            {
                chkConfOasPrio.Checked = false;
                lblOasPrioRange.Visible = false;
                txtOasPrioValue.Visible = false;
            }
        }

        public NvmImageManagerTab()
        {
            InitializeComponent();
            InitializeBasedOnTools();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpAppendOasApplet = new GroupBox();
            this.grpOasPrioValue = new GroupBox();
            this.lblOasPrioRange = new Label();
            this.txtOasPrioValue = new TextBox();
            this.chkConfOasPrio = new CheckBox();
            this.txtOasNvmModuleID = new TextBox();
            this.lblOasNvmModuleID = new Label();
            this.lblOasNvmEntryHeaderType = new Label();
            this.txtOasNvmEntryHeaderType = new TextBox();
            this.lblInputNvmImage = new Label();
            this.lblOasImage = new Label();
            this.lblOutputNvmImage = new Label();
            this.txtInputNvmImage = new TextBox();
            this.txtOasImage = new TextBox();
            this.txtOutputNvmImage = new TextBox();
            this.btnBrowseInputNvmImage = new Button();
            this.btnBrowseOasImage = new Button();
            this.btnBrowseOutputNvmImage = new Button();
            this.btnInsertOas = new Button();
            this.grpOasBeforeOrAfterFirmware = new GroupBox();
            this.rbtnOasBeforeFirmware = new RadioButton();
            this.rbtnOasAfterFirmware = new RadioButton();
            this.groupBox_MakeFlashImage = new GroupBox();
            this.comboBox_module_subid = new ComboBox();
            this.comboBox_module_id = new ComboBox();
            this.button_make_flash_image = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox_input_module_file = new TextBox();
            this.textBox_output_flash_image = new TextBox();
            this.button_browse_input_module_file = new Button();
            this.button_browse_output_flash_image = new Button();
            this.grpAppendOasApplet.SuspendLayout();
            this.grpOasPrioValue.SuspendLayout();
            this.grpOasBeforeOrAfterFirmware.SuspendLayout();
            this.groupBox_MakeFlashImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAppendOasApplet
            // 
            this.grpAppendOasApplet.Controls.Add(this.grpOasPrioValue);
            this.grpAppendOasApplet.Controls.Add(this.txtOasNvmModuleID);
            this.grpAppendOasApplet.Controls.Add(this.lblOasNvmModuleID);
            this.grpAppendOasApplet.Controls.Add(this.lblOasNvmEntryHeaderType);
            this.grpAppendOasApplet.Controls.Add(this.txtOasNvmEntryHeaderType);
            this.grpAppendOasApplet.Controls.Add(this.lblInputNvmImage);
            this.grpAppendOasApplet.Controls.Add(this.lblOasImage);
            this.grpAppendOasApplet.Controls.Add(this.lblOutputNvmImage);
            this.grpAppendOasApplet.Controls.Add(this.txtInputNvmImage);
            this.grpAppendOasApplet.Controls.Add(this.txtOasImage);
            this.grpAppendOasApplet.Controls.Add(this.txtOutputNvmImage);
            this.grpAppendOasApplet.Controls.Add(this.btnBrowseInputNvmImage);
            this.grpAppendOasApplet.Controls.Add(this.btnBrowseOasImage);
            this.grpAppendOasApplet.Controls.Add(this.btnBrowseOutputNvmImage);
            this.grpAppendOasApplet.Controls.Add(this.btnInsertOas);
            this.grpAppendOasApplet.Controls.Add(this.grpOasBeforeOrAfterFirmware);
            this.grpAppendOasApplet.Location = new System.Drawing.Point(16, 16);
            this.grpAppendOasApplet.Name = "grpAppendOasApplet";
            this.grpAppendOasApplet.Size = new System.Drawing.Size(760, 272);
            this.grpAppendOasApplet.TabIndex = 0;
            this.grpAppendOasApplet.TabStop = false;
            // 
            // grpOasPrioValue
            // 
            this.grpOasPrioValue.Controls.Add(this.lblOasPrioRange);
            this.grpOasPrioValue.Controls.Add(this.txtOasPrioValue);
            this.grpOasPrioValue.Controls.Add(this.chkConfOasPrio);
            this.grpOasPrioValue.Location = new System.Drawing.Point(8, 192);
            this.grpOasPrioValue.Name = "grpOasPrioValue";
            this.grpOasPrioValue.Size = new System.Drawing.Size(472, 64);
            this.grpOasPrioValue.TabIndex = 16;
            this.grpOasPrioValue.TabStop = false;
			// lblOasPrioRange
			// 
			this.lblOasPrioRange.Location = new System.Drawing.Point(208, 16);
			this.lblOasPrioRange.Name = "lblOasPrioRange";
			this.lblOasPrioRange.Size = new System.Drawing.Size(88, 32);
			this.lblOasPrioRange.TabIndex = 16;
			this.lblOasPrioRange.Text = "Valid range is[120, 250]";
			// 
			// txtOasPrioValue
			// 
			this.txtOasPrioValue.Location = new System.Drawing.Point(304, 24);
			this.txtOasPrioValue.Name = "txtOasPrioValue";
			this.txtOasPrioValue.Size = new System.Drawing.Size(136, 21);
			this.txtOasPrioValue.TabIndex = 14;
			this.txtOasPrioValue.Text = "";
			// 
			// chkConfOasPrio
			// 
			this.chkConfOasPrio.Location = new System.Drawing.Point(8, 16);
			this.chkConfOasPrio.Name = "chkConfOasPrio";
			this.chkConfOasPrio.Size = new System.Drawing.Size(160, 32);
			this.chkConfOasPrio.TabIndex = 15;
            this.chkConfOasPrio.Text = "Enable Configuring Oas Client Priority";
            this.chkConfOasPrio.CheckedChanged += new System.EventHandler(this.chkConfOasPrio_CheckedChanged); 

            // txtOasNvmModuleID
            // 
            this.txtOasNvmModuleID.Location = new System.Drawing.Point(392, 112);
            this.txtOasNvmModuleID.Name = "txtOasNvmModuleID";
            this.txtOasNvmModuleID.Size = new System.Drawing.Size(48, 21);
            this.txtOasNvmModuleID.TabIndex = 14;
            this.txtOasNvmModuleID.Text = "";

            // lblOasNvmModuleID
            // 
            this.lblOasNvmModuleID.Location = new System.Drawing.Point(256, 112);
            this.lblOasNvmModuleID.Name = "lblOasNvmModuleID";
            this.lblOasNvmModuleID.Size = new System.Drawing.Size(120, 16);
            this.lblOasNvmModuleID.TabIndex = 13;
            this.lblOasNvmModuleID.Text = "Oas Nvm Module ID";

            // lblOasNvmEntryHeaderType
            // 
            this.lblOasNvmEntryHeaderType.Location = new System.Drawing.Point(10, 112);
            this.lblOasNvmEntryHeaderType.Name = "lblOasNvmEntryHeaderType";
            this.lblOasNvmEntryHeaderType.Size = new System.Drawing.Size(160, 23);
            this.lblOasNvmEntryHeaderType.TabIndex = 11;
            this.lblOasNvmEntryHeaderType.Text = "Oas Nvm Entry Header Type";

            // txtOasNvmEntryHeaderType
            // 
            this.txtOasNvmEntryHeaderType.Location = new System.Drawing.Point(192, 112);
            this.txtOasNvmEntryHeaderType.Name = "txtOasNvmEntryHeaderType";
            this.txtOasNvmEntryHeaderType.Size = new System.Drawing.Size(40, 21);
            this.txtOasNvmEntryHeaderType.TabIndex = 12;
            this.txtOasNvmEntryHeaderType.Text = "";

            // lblInputNvmImage
            // 
            this.lblInputNvmImage.Location = new System.Drawing.Point(10, 10);
            this.lblInputNvmImage.Name = "lblInputNvmImage";
            this.lblInputNvmImage.TabIndex = 0;
            this.lblInputNvmImage.Text = "Input Nvm Image";

            // lblOasImage
            // 
            this.lblOasImage.Location = new System.Drawing.Point(10, 43);
            this.lblOasImage.Name = "lblOasImage";
            this.lblOasImage.TabIndex = 1;
            this.lblOasImage.Text = "Oas Image";

            // lblOutputNvmImage
            // 
            this.lblOutputNvmImage.Location = new System.Drawing.Point(10, 76);
            this.lblOutputNvmImage.Name = "lblOutputNvmImage";
            this.lblOutputNvmImage.TabIndex = 2;
            this.lblOutputNvmImage.Text = "Output Nvm Image";

            // txtInputNvmImage
            // 
            this.txtInputNvmImage.Location = new System.Drawing.Point(120, 10);
            this.txtInputNvmImage.Name = "txtInputNvmImage";
            this.txtInputNvmImage.Size = new System.Drawing.Size(450, 21);
            this.txtInputNvmImage.TabIndex = 0;
            this.txtInputNvmImage.Text = "";

            // txtOasImage
            // 
            this.txtOasImage.Location = new System.Drawing.Point(120, 43);
            this.txtOasImage.Name = "txtOasImage";
            this.txtOasImage.Size = new System.Drawing.Size(450, 21);
            this.txtOasImage.TabIndex = 2;
            this.txtOasImage.Text = "";

            // txtOutputNvmImage
            // 
            this.txtOutputNvmImage.Location = new System.Drawing.Point(120, 76);
            this.txtOutputNvmImage.Name = "txtOutputNvmImage";
            this.txtOutputNvmImage.Size = new System.Drawing.Size(450, 21);
            this.txtOutputNvmImage.TabIndex = 4;
            this.txtOutputNvmImage.Text = "";

            // btnBrowseInputNvmImage
            // 
            this.btnBrowseInputNvmImage.Location = new System.Drawing.Point(580, 10);
            this.btnBrowseInputNvmImage.Name = "btnBrowseInputNvmImage";
            this.btnBrowseInputNvmImage.Size = new System.Drawing.Size(60, 23);
            this.btnBrowseInputNvmImage.TabIndex = 1;
            this.btnBrowseInputNvmImage.Text = "Browse";
            this.btnBrowseInputNvmImage.Click += new System.EventHandler(this.btnBrowseInputNvmImage_Click); // Browse input nvm image file
            
            // btnBrowseOasImage
            // 
            this.btnBrowseOasImage.Location = new System.Drawing.Point(580, 43);
            this.btnBrowseOasImage.Name = "btnBrowseOasImage";
            this.btnBrowseOasImage.Size = new System.Drawing.Size(60, 23);
            this.btnBrowseOasImage.TabIndex = 3;
            this.btnBrowseOasImage.Text = "Browse";
            this.btnBrowseOasImage.Click += new System.EventHandler(this.btnBrowseOasImage_Click); // Browse Oas Image file

            // btnBrowseOutputNvmImage
            // 
            this.btnBrowseOutputNvmImage.Location = new System.Drawing.Point(580, 76);
            this.btnBrowseOutputNvmImage.Name = "btnBrowseOutputNvmImage";
            this.btnBrowseOutputNvmImage.Size = new System.Drawing.Size(60, 23);
            this.btnBrowseOutputNvmImage.TabIndex = 5;
            this.btnBrowseOutputNvmImage.Text = "Browse";
            this.btnBrowseOutputNvmImage.Click += new System.EventHandler(this.btnBrowseOutputNvmImage_Click); // Browse Output Nvm Image file

            // btnInsertOas
            // 
            this.btnInsertOas.Location = new System.Drawing.Point(520, 152);
            this.btnInsertOas.Name = "btnInsertOas";
            this.btnInsertOas.Size = new System.Drawing.Size(120, 23);
            this.btnInsertOas.TabIndex = 9;
            this.btnInsertOas.Text = "Insert Oas";
            this.btnInsertOas.Click += new System.EventHandler(this.btnInsertOas_Click);

            // grpOasBeforeOrAfterFirmware
            // 
            this.grpOasBeforeOrAfterFirmware.Controls.Add(this.rbtnOasBeforeFirmware);
            this.grpOasBeforeOrAfterFirmware.Controls.Add(this.rbtnOasAfterFirmware);
            this.grpOasBeforeOrAfterFirmware.Location = new System.Drawing.Point(10, 144);
            this.grpOasBeforeOrAfterFirmware.Name = "grpOasBeforeOrAfterFirmware";
            this.grpOasBeforeOrAfterFirmware.Size = new System.Drawing.Size(220, 32);
            this.grpOasBeforeOrAfterFirmware.TabIndex = 10;
            this.grpOasBeforeOrAfterFirmware.TabStop = false;

            // rbtnOasBeforeFirmware
            // 
            this.rbtnOasBeforeFirmware.Location = new System.Drawing.Point(10, 7);
            this.rbtnOasBeforeFirmware.Name = "rbtnOasBeforeFirmware";
            this.rbtnOasBeforeFirmware.Size = new System.Drawing.Size(100, 23);
            this.rbtnOasBeforeFirmware.TabIndex = 9;
            this.rbtnOasBeforeFirmware.TabStop = true;
            this.rbtnOasBeforeFirmware.Text = "Before FW";

            // rbtnOasAfterFirmware
            // 
            this.rbtnOasAfterFirmware.Checked = true;
            this.rbtnOasAfterFirmware.Location = new System.Drawing.Point(110, 7);
            this.rbtnOasAfterFirmware.Name = "rbtnOasAfterFirmware";
            this.rbtnOasAfterFirmware.Size = new System.Drawing.Size(100, 23);
            this.rbtnOasAfterFirmware.TabIndex = 9;
            this.rbtnOasAfterFirmware.TabStop = true;
            this.rbtnOasAfterFirmware.Text = "After FW";

            // groupBox_MakeFlashImage
            this.groupBox_MakeFlashImage.Controls.Add(this.comboBox_module_subid);
            this.groupBox_MakeFlashImage.Controls.Add(this.comboBox_module_id);
            this.groupBox_MakeFlashImage.Controls.Add(this.button_make_flash_image);
            this.groupBox_MakeFlashImage.Controls.Add(this.label3);
            this.groupBox_MakeFlashImage.Controls.Add(this.label4);
            this.groupBox_MakeFlashImage.Controls.Add(this.label1);
            this.groupBox_MakeFlashImage.Controls.Add(this.label2);
            this.groupBox_MakeFlashImage.Controls.Add(this.textBox_input_module_file);
            this.groupBox_MakeFlashImage.Controls.Add(this.textBox_output_flash_image);
            this.groupBox_MakeFlashImage.Controls.Add(this.button_browse_input_module_file);
            this.groupBox_MakeFlashImage.Controls.Add(this.button_browse_output_flash_image);
            this.groupBox_MakeFlashImage.Location = new System.Drawing.Point(16, 320);
            this.groupBox_MakeFlashImage.Name = "groupBox_MakeFlashImage";
            this.groupBox_MakeFlashImage.Size = new System.Drawing.Size(760, 128);
            this.groupBox_MakeFlashImage.TabIndex = 3;
            this.groupBox_MakeFlashImage.TabStop = false;
            this.groupBox_MakeFlashImage.Text = "Make Flash Image File For OasClient";

            // comboBox_module_subid
            // 
            // The flash image takes the position of the chosen entry, so only list entries can be chosen.
            this.comboBox_module_subid.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_module_subid.Items.AddRange(new object[] {"Capability"});
            this.comboBox_module_subid.Location = new System.Drawing.Point(360, 80);
            this.comboBox_module_subid.Name = "comboBox_module_subid";
            this.comboBox_module_subid.Size = new System.Drawing.Size(104, 20);
            this.comboBox_module_subid.TabIndex = 21;
            this.comboBox_module_subid.Text = "Capability";

            // comboBox_module_id
            // 
            this.comboBox_module_id.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_module_id.Items.AddRange(new object[] {"Mdio Initialization"});
            this.comboBox_module_id.Location = new System.Drawing.Point(88, 80);
            this.comboBox_module_id.Name = "comboBox_module_id";
            this.comboBox_module_id.Size = new System.Drawing.Size(168, 20);
            this.comboBox_module_id.TabIndex = 20;
            this.comboBox_module_id.Text = "Mdio Initialization\t";

            // button_make_flash_image
            // 
            this.button_make_flash_image.Location = new System.Drawing.Point(520, 96);
            this.button_make_flash_image.Name = "button_make_flash_image";
            this.button_make_flash_image.Size = new System.Drawing.Size(120, 23);
            this.button_make_flash_image.TabIndex = 19;
            this.button_make_flash_image.Text = "Make Flash Image";
            this.button_make_flash_image.Click += new System.EventHandler(this.btnMakeFlashImageFile_Click);

            // label3
            // 
            this.label3.Location = new System.Drawing.Point(264, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 17;
            this.label3.Text = "Module SubId:";

            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 16);
            this.label4.TabIndex = 15;
            this.label4.Text = "Module ID:";

            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 23);
            this.label1.TabIndex = 5;
            this.label1.Text = "Input Module File:";

            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 23);
            this.label2.TabIndex = 7;
            this.label2.Text = "Output Flash Image File:";

            // textBox_input_module_file
            // 
            this.textBox_input_module_file.Location = new System.Drawing.Point(184, 24);
            this.textBox_input_module_file.Name = "textBox_input_module_file";
            this.textBox_input_module_file.Size = new System.Drawing.Size(384, 21);
            this.textBox_input_module_file.TabIndex = 4;
            this.textBox_input_module_file.Text = "";

            // textBox_output_flash_image
            // 
            this.textBox_output_flash_image.Location = new System.Drawing.Point(184, 56);
            this.textBox_output_flash_image.Name = "textBox_output_flash_image";
            this.textBox_output_flash_image.Size = new System.Drawing.Size(384, 21);
            this.textBox_output_flash_image.TabIndex = 8;
            this.textBox_output_flash_image.Text = "";

            // button_browse_input_module_file
            // 
            this.button_browse_input_module_file.Location = new System.Drawing.Point(580, 24);
            this.button_browse_input_module_file.Name = "button_browse_input_module_file";
            this.button_browse_input_module_file.Size = new System.Drawing.Size(60, 23);
            this.button_browse_input_module_file.TabIndex = 6;
            this.button_browse_input_module_file.Text = "Browse";
            this.button_browse_input_module_file.Click += new System.EventHandler(this.btnBrowseInputModuleFile_Click); // Browse input module file

            // button_browse_output_flash_image
            // 
            this.button_browse_output_flash_image.Location = new System.Drawing.Point(580, 56);
            this.button_browse_output_flash_image.Name = "button_browse_output_flash_image";
            this.button_browse_output_flash_image.Size = new System.Drawing.Size(60, 23);
            this.button_browse_output_flash_image.TabIndex = 9;
            this.button_browse_output_flash_image.Text = "Browse";
            this.button_browse_output_flash_image.Click += new System.EventHandler(this.btnBrowseOutputFlashImageFile_Click); // Browse output flash image file

            //
            // NvmImageManagerTab
            // 
            this.Controls.Add(this.groupBox_MakeFlashImage);
            this.Controls.Add(this.grpAppendOasApplet);
            this.Name = "NvmImageManagerTab";
            this.Size = new System.Drawing.Size(784, 458);
            this.grpAppendOasApplet.ResumeLayout(false);
            this.grpOasPrioValue.ResumeLayout(false);
            this.grpOasBeforeOrAfterFirmware.ResumeLayout(false);
            this.groupBox_MakeFlashImage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void InitializeBasedOnTools()
        {
            this.grpOasBeforeOrAfterFirmware.Visible = false;
            this.lblOasNvmEntryHeaderType.Visible = false;
            this.txtOasNvmEntryHeaderType.Visible = false;
            this.lblOasNvmModuleID.Visible = false;
            this.txtOasNvmModuleID.Visible = false;
            this.lblOasPrioRange.Visible = false;
            this.txtOasPrioValue.Visible = false;

            {
                uint nvmEntryHeaderType = 0x05;
                txtOasNvmEntryHeaderType.Text = string.Format("{0}", nvmEntryHeaderType );

                uint nvmModuleID = 0x5000;
                string tempStr = string.Format("{0:x4}", nvmModuleID);
                txtOasNvmModuleID.Text = string.Format("0x{0}", tempStr.ToUpper());
            }
            
            this.comboBox_module_id.SelectedIndex = 0;
            this.comboBox_module_subid.SelectedIndex = 0;
        }
    }
}
