using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;


namespace FunctionalTabs
{
    /// <summary>
    /// This class displays the contents of the copyright information file 
    /// (extracted from PIB File) and PIB Migrator Release Version.
    /// </summary>
    public partial class Base_AboutTab 
    : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label lblReleaseInfo;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.TextBox txtCopyrightInfoFile;
        private System.Windows.Forms.Label lblPibMigrator;
        private System.Windows.Forms.Label lblPibMigratorVersion;
        private System.Windows.Forms.PictureBox picPritebexLogo;
        private System.Windows.Forms.Button btnPritebexLink;
        private System.Windows.Forms.Label lblAvitarVersion;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public Base_AboutTab()
        {		// This call is required by the Win Form Designer.
            // InitializeComponent creates the controls the Update calls below fill in, so it must
            // run first.
            InitializeComponent();
            // Update contents of Readme.txt file.
            UpdateReadmefile();
            // Update Pib Migrator version.
            UpdateLblPibVersion();
            // Update AVitar Version
            UpdateLblAVitarVersion();
            // Update Pritebex logo
            UpdatePritebexLogo();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Launch atheors website in browser
        private void btnPritebexLink_Click(object sender, EventArgs e)
        {
            // The button text is handed to the shell as is. It must be a URL or path the shell can
            // open, or Process.Start throws and the exception leaves this handler.
            System.Diagnostics.Process.Start(this.btnPritebexLink.Text);
        }

        // Shows the readme shipped beside the program.
        private void UpdateReadmefile()
        {
            this.txtCopyrightInfoFile.Lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readme.txt"));
        }

        // The PIB migrator dialog is part of this tab library, so its version is this assembly's.
        private void UpdateLblPibVersion()
        {
            this.lblPibMigratorVersion.Text = typeof(Base_AboutTab).Assembly.GetName().Version.ToString();
        }

        // The program's version is that of the assembly that started the process. Hosted in an
        // application domain with no entry assembly (as under a test runner), it is that of the
        // derived tab's assembly, which is built with the program.
        private void UpdateLblAVitarVersion()
        {
            Assembly lProgram = Assembly.GetEntryAssembly() ?? this.GetType().Assembly;
            this.lblAvitarVersion.Text = lProgram.GetName().Version.ToString();
        }

        // A blank placeholder picture of the picture box's size.
        private void UpdatePritebexLogo()
        {
            this.picPritebexLogo.Image = new Bitmap(this.picPritebexLogo.Width, this.picPritebexLogo.Height);
        }
    } //end of class Base_AboutTab
}
