using System;
using System.ComponentModel;

namespace FunctionalTabs
{
	/// <summary>
	/// Changes only the text of the inherited LimitNumAddr control.
	/// </summary>
	public class BridgeInformationTab : Base_BridgeInformationTab
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BridgeInformationTab()
		{
			// Runs after the base constructor, so this note replaces whatever text the base gave
			// LimitNumAddr.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			this.SuspendLayout();
			// 
			// LimitNumAddr
			// 
			this.LimitNumAddr.Text = "Limit 0 - 8 drop down. Type in 0 to 64";
			// 
			this.ResumeLayout(false);

		}
		#endregion
		
	}
}
