/*
 * A modal dialog that lets the user pick a source PIB version and then runs an external migrator
 * program on one PIB file, waiting for it to finish. The Migrate button calls UpgradePib, which
 * copies the chosen version into FWReleaseVersion, has GenerateCommandLineArgs build the argument
 * string from that version and the two path properties, starts the program and stores its exit
 * code in PibUpgradeStatus. The dialog then closes, leaving the status to be read afterwards. The
 * public properties wrap the private fields one to one, and ReinitializeMembers returns them all
 * to their empty state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration;
using System.Diagnostics;
using System.IO;

namespace FunctionalTabs
{
	public partial class PibMigratorDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.GroupBox grpUpgrdPib;
		public System.Windows.Forms.ComboBox cmbFWVer;
		public System.Windows.Forms.Button btnUpgrdPib;
		public System.Windows.Forms.Label lblFWVer;

		private System.Windows.Forms.Form			mParentForm;

		private int mPibUpgradeStatus;
		private int mStartIndex;
		private int mEndIndex;

		private bool	mIsAmbiguousPibVersion;
		private bool	mProcessing;

		private string	mPibSrcPath;
		private string	mPibDestPath;
		private string	mFWRelVersion;
		private string	mCmdLineArgs;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Puts every field back to zero, false or empty, so the paths, version and status start
		/// defined; the constructor calls it after InitializeComponent. Parent here is this class's
		/// own property, not the control parent.
		/// </summary>
		public void ReinitializeMembers()
		{
			this.Parent				= null;
			this.PibUpgradeStatus	= 0;
			this.StartIndex			= 0;
			this.EndIndex			= 0;
			this.AmbiguousPibVersion = false;
			this.Processing			= false;
			this.PibSourcePath		= String.Empty;
			this.PibDestinationPath	= String.Empty;
			this.FWReleaseVersion	= String.Empty;
			this.CommandLineArgs	= String.Empty;
		}
		
		/// <summary>
		/// Rebuilds CommandLineArgs from scratch. For example, version 2.1 with source C:\a
		/// b\in.pib and destination out.pib gives -f 2.1 -s "C:\a b\in.pib" -d "out.pib", with a
		/// trailing space. Both paths are wrapped in quotes so spaces stay within one argument; the
		/// version is not quoted.
		/// </summary>
		public void GenerateCommandLineArgs()
		{
			string				lPibDestPath	= String.Empty;
			string				lPibSrcPath		= String.Empty;

			//
			// Start building the command line arguments.
			//
			this.CommandLineArgs	= String.Empty;
			this.CommandLineArgs	= this.CommandLineArgs + "-f " + this.FWReleaseVersion + " ";
			
			lPibSrcPath				= lPibSrcPath + "\"" + this.PibSourcePath + "\"";
			this.CommandLineArgs	= this.CommandLineArgs + "-s " + lPibSrcPath + " ";

			lPibDestPath			= String.Empty;
			lPibDestPath			= lPibDestPath + "\"" + this.PibDestinationPath + "\"";
			this.CommandLineArgs	= this.CommandLineArgs + "-d " + lPibDestPath + " ";
		}

		public void btnUpgrdPib_Click(
			object		pSourceObject,
			EventArgs	pEventArg)
		{
			// The dialog closes whether or not the migration succeeded. Any error message is shown
			// first, because UpgradePib shows it before returning.
			this.UpgradePib();
			this.Close();		
		}

		/// <summary>
		/// Runs the PIB migrator named by the PibMigratorPath setting of the program's .config file
		/// with the arguments GenerateCommandLineArgs builds, and waits for it. A relative path is
		/// taken from the program's own folder, not the working directory; an absolute path is used
		/// as it is. PibUpgradeStatus is its exit code (0 when it migrated), or -1 when it could not
		/// be started.
		/// </summary>
		public void UpgradePib()
		{
			string	lMigratorPath	= ConfigurationManager.AppSettings["PibMigratorPath"];
			string	lFailure		= null;

			// With nothing selected (index -1), FWReleaseVersion keeps its earlier value. After a
			// reset that value is empty, giving "-f  -s ...".
			if (this.cmbFWVer.SelectedIndex >= 0)
			{
				this.FWReleaseVersion = this.cmbFWVer.Text;
			}
			this.GenerateCommandLineArgs();

			// Processing is true only while the migrator runs. WaitForExit blocks this thread, so
			// the form does not respond until the program exits.
			this.Processing	= true;
			try
			{
				// Path.IsPathRooted throws for a path with characters a path cannot hold, so this
				// stays inside the try and such a path is reported like any other that fails.
				if (!String.IsNullOrEmpty(lMigratorPath) && !Path.IsPathRooted(lMigratorPath))
				{
					lMigratorPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, lMigratorPath);
				}
				// A missing setting becomes an empty file name. Process.Start then throws, and the
				// catch below records -1.
				ProcessStartInfo lStartInfo = new ProcessStartInfo(lMigratorPath ?? String.Empty, this.CommandLineArgs);
				// Without the shell, the file name must be an executable that is run directly,
				// with no file-type association. CreateNoWindow keeps a console window from
				// appearing.
				lStartInfo.UseShellExecute = false;
				lStartInfo.CreateNoWindow = true;
				using (Process lMigrator = Process.Start(lStartInfo))
				{
					lMigrator.WaitForExit();
					this.PibUpgradeStatus = lMigrator.ExitCode;
				}
				if (this.PibUpgradeStatus != 0)
				{
					lFailure = "The PIB migrator failed with exit code " + this.PibUpgradeStatus + ".";
				}
			}
			catch (Exception lException)
			{
				// No program at that path, or no path set.
				this.PibUpgradeStatus = -1;
				lFailure = "The PIB migrator \"" + lMigratorPath + "\" could not be started: " + lException.Message;
			}
			// This runs after both the success and the failure path, because the catch handles
			// every exception type.
			this.Processing	= false;

			if (lFailure != null)
			{
				// The message box is owned by this dialog and uses its caption. It appears only
				// when the program exited with a nonzero code or could not start.
				MessageBox.Show(this, lFailure, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public PibMigratorDialog()
		{							  
			//
			// Required for Windows Form Designer support
			//			
			this.InitializeComponent();
			this.ReinitializeMembers();			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}				
			}

			base.Dispose( disposing );
		}

		/// <summary>
		/// Hides Control.Parent with a plain Form reference kept in mParentForm. Setting it does
		/// not place the dialog inside any container.
		/// </summary>
		public new System.Windows.Forms.Form Parent
		{
			get
			{
				return this.mParentForm;
			}

			set
			{
				this.mParentForm = value;
			}
		}
		
		public int PibUpgradeStatus
		{
			get
			{
				return this.mPibUpgradeStatus;
			}

			set
			{
				this.mPibUpgradeStatus = value;
			}
		}

		public int StartIndex
		{
			get
			{
				return this.mStartIndex;
			}

			set
			{
				this.mStartIndex = value;
			}
		}

		public int EndIndex
		{
			get
			{
				return this.mEndIndex;
			}

			set
			{
				this.mEndIndex = value;
			}
		}

		public bool AmbiguousPibVersion
		{
			get
			{
				return this.mIsAmbiguousPibVersion;
			}

			set
			{
				this.mIsAmbiguousPibVersion = value;
			}
		}

		public bool Processing
		{
			get
			{
				return this.mProcessing;
			}

			set
			{
				this.mProcessing = value;
			}
		}

		public string PibSourcePath
		{
			get
			{
				return this.mPibSrcPath;
			}

			set
			{
				this.mPibSrcPath = value;
			}
		}

		public string PibDestinationPath
		{
			get
			{
				return this.mPibDestPath;
			}

			set
			{
				this.mPibDestPath = value;
			}
		}

		public string FWReleaseVersion
		{
			get
			{
				return this.mFWRelVersion;
			}

			set
			{
				this.mFWRelVersion = value;
			}
		}

		public string CommandLineArgs
		{
			get
			{
				return this.mCmdLineArgs;
			}

			set
			{
				this.mCmdLineArgs = value;
			}
		}
	
		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpUpgrdPib = new System.Windows.Forms.GroupBox();			
			this.cmbFWVer = new System.Windows.Forms.ComboBox();
			this.btnUpgrdPib = new System.Windows.Forms.Button();			
			this.lblFWVer = new System.Windows.Forms.Label();
			this.grpUpgrdPib.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpUpgrdPib
			// 
			this.grpUpgrdPib.Controls.Add(this.cmbFWVer);			
			this.grpUpgrdPib.Controls.Add(this.btnUpgrdPib);			
			this.grpUpgrdPib.Controls.Add(this.lblFWVer);
			this.grpUpgrdPib.Location = new System.Drawing.Point(18, 10);
			this.grpUpgrdPib.Name = "grpUpgrdPib";
			this.grpUpgrdPib.Size = new System.Drawing.Size(326, 78);
			this.grpUpgrdPib.TabIndex = 14;
			this.grpUpgrdPib.TabStop = false;
			this.grpUpgrdPib.Text = "PIB Migrator";
			// 
			// cmbFWVer
			// 
			this.cmbFWVer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFWVer.Location = new System.Drawing.Point(134, 30);
			this.cmbFWVer.MaxDropDownItems = 17;
			this.cmbFWVer.Name = "cmbFWVer";
			this.cmbFWVer.Size = new System.Drawing.Size(80, 21);
			this.cmbFWVer.TabIndex = 13;
			// 
			// btnUpgrdPib
			// 
			this.btnUpgrdPib.Location = new System.Drawing.Point(238, 30);
			this.btnUpgrdPib.Name = "btnUpgrdPib";
			this.btnUpgrdPib.Size = new System.Drawing.Size(64, 24);
			this.btnUpgrdPib.TabIndex = 9;
			this.btnUpgrdPib.Text = "&Migrate";
			this.btnUpgrdPib.Click += new System.EventHandler(this.btnUpgrdPib_Click);
			// 			
			// lblFWVer
			// 
			this.lblFWVer.Location = new System.Drawing.Point(22, 30);
			this.lblFWVer.Name = "lblFWVer";
			this.lblFWVer.Size = new System.Drawing.Size(88, 32);
			this.lblFWVer.TabIndex = 12;
			this.lblFWVer.Text = "Select Source Pib Version";
			// 
			// PibMigratorDialog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(362, 104);
			this.ControlBox = false;
			this.Controls.Add(this.grpUpgrdPib);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "PibMigratorDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PibMigrator Dialog";
			this.TopMost = true;
			this.grpUpgrdPib.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
