namespace FunctionalTabs
{
    public partial class Base_AboutTab
    {
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picPritebexLogo = new System.Windows.Forms.PictureBox();
            this.btnPritebexLink = new System.Windows.Forms.Button();
            this.lblReleaseInfo = new System.Windows.Forms.Label();
            this.lblPibMigrator = new System.Windows.Forms.Label();
            this.lblPibMigratorVersion = new System.Windows.Forms.Label();
            this.lblAvitarVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.txtCopyrightInfoFile = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // picPritebexLogo
            // 
            this.picPritebexLogo.Location = new System.Drawing.Point(32, 16);
            this.picPritebexLogo.Name = "picPritebexLogo";
            this.picPritebexLogo.Size = new System.Drawing.Size(160, 64);
            this.picPritebexLogo.TabIndex = 0;
            this.picPritebexLogo.TabStop = false;
            // 
            // btnPritebexLink
            // 
            this.btnPritebexLink.Location = new System.Drawing.Point(208, 36);
            this.btnPritebexLink.Name = "btnPritebexLink";
            this.btnPritebexLink.Size = new System.Drawing.Size(200, 23);
            this.btnPritebexLink.TabIndex = 1;
            this.btnPritebexLink.Text = "http://www.example.com/";
            this.btnPritebexLink.Click += new System.EventHandler(this.btnPritebexLink_Click);
            // 
            // lblReleaseInfo
            // 
            this.lblReleaseInfo.Location = new System.Drawing.Point(32, 96);
            this.lblReleaseInfo.Name = "lblReleaseInfo";
            this.lblReleaseInfo.Size = new System.Drawing.Size(200, 16);
            this.lblReleaseInfo.TabIndex = 2;
            this.lblReleaseInfo.Text = "Release Information";
            // 
            // lblPibMigrator
            // 
            this.lblPibMigrator.Location = new System.Drawing.Point(32, 128);
            this.lblPibMigrator.Name = "lblPibMigrator";
            this.lblPibMigrator.Size = new System.Drawing.Size(120, 16);
            this.lblPibMigrator.TabIndex = 3;
            this.lblPibMigrator.Text = "PIB Migrator Version";
            // 
            // lblPibMigratorVersion
            // 
            this.lblPibMigratorVersion.Location = new System.Drawing.Point(160, 128);
            this.lblPibMigratorVersion.Name = "lblPibMigratorVersion";
            this.lblPibMigratorVersion.Size = new System.Drawing.Size(120, 16);
            this.lblPibMigratorVersion.TabIndex = 4;
            // 
            // lblAvitarVersion
            // 
            this.lblAvitarVersion.Location = new System.Drawing.Point(160, 152);
            this.lblAvitarVersion.Name = "lblAvitarVersion";
            this.lblAvitarVersion.Size = new System.Drawing.Size(120, 16);
            this.lblAvitarVersion.TabIndex = 5;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(32, 184);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(200, 16);
            this.lblCopyright.TabIndex = 6;
            this.lblCopyright.Text = "Copyright Information";
            // 
            // txtCopyrightInfoFile
            // 
            this.txtCopyrightInfoFile.Location = new System.Drawing.Point(32, 204);
            this.txtCopyrightInfoFile.Multiline = true;
            this.txtCopyrightInfoFile.Name = "txtCopyrightInfoFile";
            this.txtCopyrightInfoFile.ReadOnly = true;
            this.txtCopyrightInfoFile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCopyrightInfoFile.Size = new System.Drawing.Size(720, 232);
            this.txtCopyrightInfoFile.TabIndex = 7;
            // 
            // Base_AboutTab
            // 
            this.Controls.Add(this.picPritebexLogo);
            this.Controls.Add(this.btnPritebexLink);
            this.Controls.Add(this.lblReleaseInfo);
            this.Controls.Add(this.lblPibMigrator);
            this.Controls.Add(this.lblPibMigratorVersion);
            this.Controls.Add(this.lblAvitarVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.txtCopyrightInfoFile);
            this.Name = "Base_AboutTab";
            this.Size = new System.Drawing.Size(784, 458);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
